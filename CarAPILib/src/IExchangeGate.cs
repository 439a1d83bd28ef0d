/*
 * Declares the COM dual interface for exchange gate objects. It extends IExchange with two fire
 * methods that each hand an IExchangeData item to the object, one as a request and one as a
 * response. Inherited methods are redeclared with `new` and keep their original DispIds, so this
 * interface's vtable starts with them in the same order as the base interfaces.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CarAPILib
{
	/// <summary>Interface for exchange gate devices</summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("71AEBD5A-315D-4FFE-945D-454680F080A4")]
	[ComImport]
	public interface IExchangeGate : IExchange
	{
		/// <summary>Attaches diagnostics interface</summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new bool AttachDiagnostics([MarshalAs(UnmanagedType.Interface)][In] IDiagnosticsDevice diagnostics);

		/// <summary>
		/// Keeps DispId 2 from the base interface, so IDispatch lookups by id resolve to the same
		/// member.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new bool IsDiagnosticsAttached();

		/// <summary>
		/// Declared in base order, since reordering would shift the vtable slots of all later
		/// members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		new void DetachDiagnostics();

		/// <summary>
		/// The returned device is marshalled as an interface pointer, the same as in IExchange.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IDiagnosticsDevice GetDiagnostics();

		/// <summary>
		/// The listening controls keep DispIds 5 and 6 from IExchange.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		new bool StartListening();

		/// <summary>
		/// Returns a bool like StartListening, and the COM object sets what the result means.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new bool StopListening();

		/// <summary>Allows to compare two settings</summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(12)]
		new bool IsEqualSettings([MarshalAs(UnmanagedType.Interface)][In] IExchange exchangeObj);

		/// <summary>Fired functions</summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Fire_OnRequest([MarshalAs(UnmanagedType.Interface)][In] IExchangeData exchangeData);

		/// <summary>
		/// Pairs with Fire_OnRequest at DispId 15. Both take the data as an [In] IExchangeData
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(16)]
		void Fire_OnResponse([MarshalAs(UnmanagedType.Interface)][In] IExchangeData exchangeData);
	}
}
