/*
 * Imports a COM dual interface for an exchange object whose methods take and return
 * IQuavirixPacket, IDiagnosticsDevice and IExchangeStorage interface pointers, and the runtime
 * forwards every call to the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace CarAPILib
{
    [Guid("643991C7-E1B6-42FF-BA7D-E1961CBA4AC3")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IQuavirixExchange : IExchange
    {
		[MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        bool AttachDiagnostics([In, MarshalAs(UnmanagedType.Interface)] IDiagnosticsDevice diagnostics);
		[MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        bool IsDiagnosticsAttached();
		[MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void DetachDiagnostics();
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDiagnosticsDevice GetDiagnostics();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		bool StartListening();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		bool StopListening();
		/// <summary>
		/// DispIds jump from 6 to 12 and then to 21; late-bound callers look members up by these
		/// ids, so they must match the server's type library, while early-bound calls rely on
		/// declaration order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		bool IsEqualSettings([In, MarshalAs(UnmanagedType.Interface)] IExchange exchangeObj);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		bool WaitForLineIDLE([In] double timeout);
		/// <summary>
		/// The packet index comes back through an out uint alongside the bool result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		bool SendPacket([In, MarshalAs(UnmanagedType.Interface)] IQuavirixPacket packet, out uint pSendedPacketIndex);
		/// <summary>
		/// responsePacket is an out interface pointer; failsAtNegativeResponse has no In attribute
		/// but, as a by-value bool, is still passed in only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		bool ExchangePackets([In, MarshalAs(UnmanagedType.Interface)] IQuavirixPacket requestPacket, [MarshalAs(UnmanagedType.Interface)] out IQuavirixPacket responsePacket, bool failsAtNegativeResponse);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		bool ProcessSequence([In, MarshalAs(UnmanagedType.Interface)] IExchangeStorage sequence, [In, MarshalAs(UnmanagedType.Struct)] object taskID, [In] bool waitForCompletion);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		void TerminateSequence();
    }
}
