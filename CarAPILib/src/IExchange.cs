/*
 * Declares the COM dual interface for exchange objects: it extends the diagnostics-attachment
 * contract with listening control, timing values, the active storage, XML settings and accessors
 * for the sequence and emulator executors. Every member is a runtime-implemented stub, so each
 * call goes straight to the COM object and no managed logic runs here. The declaration order and
 * DispIds form the binary contract. The base members are redeclared with `new` and keep their
 * DispIds 1 to 4, so this interface's vtable begins with them, as COM interop requires for
 * imported interfaces.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CarAPILib
{
	/// <summary>Base interface for all exchange devices</summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("F141B7F3-A8AE-4C0D-AD7C-B347CC8F9D7D")]
	[ComImport]
	public interface IExchange : IDiagnosticsDeviceSupport
	{
		/// <summary>Attaches diagnostics interface</summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		new bool AttachDiagnostics([MarshalAs(UnmanagedType.Interface), In] IDiagnosticsDevice diagnostics);

		/// <summary>Returns flag that indicates if any diagnistics device is attached</summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new bool IsDiagnosticsAttached();

		/// <summary>
		/// Keeps DispId 3 from the base interface, so late-bound callers reach the same member
		/// through either interface.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void DetachDiagnostics();

		/// <summary>
		/// The declaration order here fixes the vtable slot, so moving or removing this
		/// redeclaration would shift every later member's slot and misroute early-bound calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IDiagnosticsDevice GetDiagnostics();

		/// <summary>Starts listening</summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool StartListening();

		/// <summary>Stops listening</summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		bool StopListening();

		/// <summary>Returns flag that indicates if Exchange Gate Object is listening</summary>
		[DispId(7)]
		bool Listening
		{
			// The accessor repeats the property's DispId. Because only a getter is declared,
			// Listening has no put entry.
			[DispId(7)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>Time in milliseconds from last succeed passthru read</summary>
		[DispId(8)]
		double TimeFromLastSucceedExchange
		{
			// The getter and setter share DispId 8, as a COM property get/put pair does. The value
			// is a double, not an integer count.
			[DispId(8)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			// Lets callers write the elapsed-time value through the same dispatch id. The [In]
			// attribute marks the value as passed only into the COM object.
			[DispId(8)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>Returns time on exchange object</summary>
		[DispId(9)]
		double CurrentTime
		{
			// Read-only, with no setter, so callers cannot change this time value through this
			// interface.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(9)]
			get;
		}

		/// <summary>Returns active storage</summary>
		[DispId(10)]
		IExchangeStorage exchangeStorage
		{
			// Returned as a COM interface pointer wrapped for managed use. IExchangeStorage is the
			// same type that IDTCProcessor.ImportFromSequence accepts.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(10)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>Returns settings of exchange object</summary>
		[DispId(11)]
		IXMLDOMNode SettingsAsXML
		{
			// Settings travel as an XML DOM node in both directions, and the getter and setter use
			// the same node type.
			[DispId(11)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			// The setter takes the node as an [In] interface pointer and shares DispId 11 with the
			// getter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(11)]
			[param: MarshalAs(UnmanagedType.Interface), In]
			set;
		}

		/// <summary>Allows to compare two settings</summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsEqualSettings([MarshalAs(UnmanagedType.Interface)][In] IExchange exchangeObj);

		/// <summary>Returns sequence executor</summary>
		[DispId(13)]
		CoSequenceExecutor SequenceExecutor
		{
			// Typed as the coclass CoSequenceExecutor rather than an interface, but still
			// marshalled as an interface pointer.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(13)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>Returns emulator executor</summary>
		[DispId(14)]
		CoEmulatorExecutor EmulatorExecutor
		{
			// Marshalled the same way as SequenceExecutor, with DispId 14 on both the property and
			// its getter.
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(14)]
			get;
		}
	}
}
