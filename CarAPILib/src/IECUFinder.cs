using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CarAPILib
{
	/// <summary>ECU finder interface</summary>
	[Guid("4DDB17A6-259D-4C63-A128-D19CDA8ED867")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IECUFinder
	{
		/// <summary>Clears the collection</summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Clear();
		/// <summary>Loads the collection</summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool load([MarshalAs(UnmanagedType.Struct)][In] object varECURequired);
		/// <summary>Starts the search process</summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Start();
		/// <summary>Stops the search process</summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Stop();
		/// <summary>Exports the collection to the specified XML file</summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool ExportToXML([MarshalAs(UnmanagedType.BStr)][In] string fileName);
	}
}
