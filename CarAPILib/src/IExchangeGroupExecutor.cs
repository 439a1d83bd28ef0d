using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CarAPILib
{
	/// <summary>Interface for communication with group executors</summary>
	[Guid("2CFD4249-F856-4F14-BCEF-13DF7F22FBD9")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IExchangeGroupExecutor
	{
		/// <summary>Recalculates the execution groups</summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RecalculateContent([MarshalAs(UnmanagedType.Struct)][In] object constants);

		/// <summary>Starts execution</summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		bool Execute([MarshalAs(UnmanagedType.Interface)][In] IConnectionControl ConnectionControl);
	}
}
