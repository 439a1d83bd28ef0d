/*
 * Declares interop types for a COM component: two int-backed enums for trigger settings, a
 * dispatch-only event interface with a single command-string callback, and a matching delegate for
 * subscribing to it.
 */
namespace DiscoAPILib
{
    public enum TriggerSource : int
    {
        /// <summary>
        /// Explicit int values keep each member's number fixed even if members are reordered.
        /// </summary>
        ChannelA = 0,
        ChannelB = 1,
        External = 2
    }

    public enum TriggerType : int
    {
        Absolute = 0,
        Differential = 1
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("D83210DC-A10C-4F9C-96FD-8BDA6A528217")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IRCEvents
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void OnNewCommand([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string command);
    }

    /// <summary>
    /// Signature mirrors OnNewCommand, including BStr marshaling.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRCEvents_OnNewCommandEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string command);
}
