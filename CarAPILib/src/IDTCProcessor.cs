using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CarAPILib
{
	/// <summary>DTC processor interface</summary>
	[Guid("4D675E19-EEB7-4B43-A15E-78E789CC0E04")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IDTCProcessor
	{
		/// <summary>Removes all stored DTC codes from processor</summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ClearStoredDTC();
		/// <summary>Imports DTC codes and states from sequence</summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ImportFromSequence([MarshalAs(UnmanagedType.Interface)][In] IExchangeStorage sequence);
	}
}
