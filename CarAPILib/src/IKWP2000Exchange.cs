/*
 * Declares the managed binding for a COM dual exchange interface. Callers attach a diagnostics
 * device, control listening, check settings and baud rates, wait for line idle, send or exchange
 * packets and run or terminate sequences. Each member is InternalCall and runs in the native
 * object, which keeps the attached device and any running sequence.
 */
namespace CarAPILib
{
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B89036A2-058D-4DD3-987C-40A35A225E2F")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IKWP2000Exchange : CarAPILib.IExchange
    {
        /// <summary>
        /// The device is passed as an IDiagnosticsDevice interface pointer. The bool result is the
        /// native attach outcome, and IsDiagnosticsAttached, DetachDiagnostics and GetDiagnostics
        /// declared next read or clear what was attached.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool AttachDiagnostics([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IDiagnosticsDevice diagnostics);
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsDiagnosticsAttached();
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DetachDiagnostics();
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CarAPILib.IDiagnosticsDevice GetDiagnostics();
        /// <summary>
        /// Both StartListening and StopListening return bool, so each reports its own result rather
        /// than throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool StartListening();
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool StopListening();
        /// <summary>
        /// Takes any IExchange, not just this interface, passed as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsEqualSettings([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IExchange exchangeObj);
        /// <summary>
        /// The baud rate is a double, so fractional rates can be passed unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsExchangeBaudrateSupported([System.Runtime.InteropServices.In()] double baudrate);
        /// <summary>
        /// The timeout is a double, and the bool result is returned by the native wait.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool WaitForLineIDLE([System.Runtime.InteropServices.In()] double timeout);
        /// <summary>
        /// The index is an out uint written by the native side. Its value only comes from the
        /// native object and should be read only when the call returns true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SendPacket([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IKWP2000Packet packet, out uint pSendedPacketIndex);
        /// <summary>
        /// The response is an out interface pointer, wrapped as an IKWP2000Packet on return.
        /// failsAtNegativeResponse is a by-value bool marshaled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ExchangePackets([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IKWP2000Packet requestPacket, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out CarAPILib.IKWP2000Packet responsePacket, bool failsAtNegativeResponse);
        /// <summary>
        /// taskID is a VARIANT, so any id type convertible to one can be passed. targetID and
        /// sourceID are single bytes, 0 to 255.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ProcessSequence([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CarAPILib.IExchangeStorage sequence, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object taskID, [System.Runtime.InteropServices.In()] bool waitForCompletion, [System.Runtime.InteropServices.In()] byte targetID, [System.Runtime.InteropServices.In()] byte sourceID);
        /// <summary>
        /// Takes no arguments and returns nothing, so the call itself reports no outcome.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TerminateSequence();
    }
}
