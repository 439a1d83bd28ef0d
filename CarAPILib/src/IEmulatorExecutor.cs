using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CarAPILib
{
	/// <summary>Emulator executor interface</summary>
	[Guid("0EED2026-0A85-43CA-A028-CC1E80AFC515")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IEmulatorExecutor
	{
		/// <summary>Terminates execution</summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void TerminateExecution();
	}
}
