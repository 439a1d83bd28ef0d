using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CarAPILib
{
	/// <summary>Interface for devices that support other diagnostics device</summary>
	[Guid("86B69095-0FA1-4E36-BF18-51C3249CFCDD")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IDiagnosticsDeviceSupport
	{
		/// <summary>Attaches diagnostics interface</summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool AttachDiagnostics([MarshalAs(UnmanagedType.Interface)][In] IDiagnosticsDevice diagnostics);
		/// <summary>Returns flag that indicates if any diagnistics device is attached</summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsDiagnosticsAttached();
		/// <summary>Detaches diagnostics interface</summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		void DetachDiagnostics();
		/// <summary>Returns attached diagnostics interface</summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		IDiagnosticsDevice GetDiagnostics();
	}
}
