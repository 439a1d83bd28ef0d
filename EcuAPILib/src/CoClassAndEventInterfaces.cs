/*
 * Declares creatable COM class interfaces for the flasher, memory, memory item, mapping, emulator
 * and streamer objects, plus the event plumbing that delivers streamer status changes to managed
 * handlers. Each Co interface carries the IID of the interface it extends and names a coclass.
 * Applying new to one of them creates that class and returns the extended interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EcuAPILib
{
    /// <summary>
    /// Eight flasher interfaces share IFlasher's IID and differ only in the CoClass they name. The
    /// type a caller creates decides which native flasher is built, while casts and calls all go
    /// through IFlasher.
    /// </summary>
    [ComImport]
    [Guid("D920A350-0EE9-422A-8038-65E9122ABC90")]
    [CoClass(typeof(CoArteryISPFlasherClass))]
    public interface CoArteryISPFlasher : IFlasher
    {
    }

    [ComImport]
    [Guid("D920A350-0EE9-422A-8038-65E9122ABC90")]
    [CoClass(typeof(CoC16xFlasherClass))]
    public interface CoC16xFlasher : IFlasher
    {
    }

    [ComImport]
    [Guid("D920A350-0EE9-422A-8038-65E9122ABC90")]
    [CoClass(typeof(CoM12BootloaderFlasherClass))]
    public interface CoM12BootloaderFlasher : IFlasher
    {
    }

    /// <summary>
    /// Combining IM75Streamer with _IStreamerEvents_Event lets one reference both call the streamer
    /// and subscribe to OnChangeStatus.
    /// </summary>
    [ComImport]
    [Guid("50E0B5C9-3070-4206-83ED-12CE26FED447")]
    [CoClass(typeof(CoM75StreamerClass))]
    public interface CoM75Streamer : IM75Streamer, _IStreamerEvents_Event
    {
    }

    [ComImport]
    [Guid("D920A350-0EE9-422A-8038-65E9122ABC90")]
    [CoClass(typeof(CoMR140HV240BootloaderFlasherClass))]
    public interface CoMR140HV240BootloaderFlasher : IFlasher
    {
    }

    /// <summary>
    /// CoMemory, CoMemoryItem, CoMemoryMapping and CoTriCoreEmulator likewise repeat the IID of
    /// their single base interface.
    /// </summary>
    [ComImport]
    [Guid("7090A1C8-508D-427F-BD58-88193BBB3B09")]
    [CoClass(typeof(CoMemoryClass))]
    public interface CoMemory : IMemory
    {
    }

    [ComImport]
    [Guid("1701AC26-D60A-491B-8AC3-AD0A2819B4A9")]
    [CoClass(typeof(CoMemoryItemClass))]
    public interface CoMemoryItem : IMemoryItem
    {
    }

    [ComImport]
    [Guid("4FC35100-C2D5-49FF-99AE-319D180EC836")]
    [CoClass(typeof(CoMemoryMappingClass))]
    public interface CoMemoryMapping : IMemoryMapping
    {
    }

    [ComImport]
    [Guid("D920A350-0EE9-422A-8038-65E9122ABC90")]
    [CoClass(typeof(CoST10FlasherClass))]
    public interface CoST10Flasher : IFlasher
    {
    }

    [ComImport]
    [Guid("F0CFFEED-E69F-4F8D-9A1F-C4BA5080A44E")]
    [CoClass(typeof(CoTriCoreEmulatorClass))]
    public interface CoTriCoreEmulator : ITriCoreEmulator
    {
    }

    [ComImport]
    [Guid("D920A350-0EE9-422A-8038-65E9122ABC90")]
    [CoClass(typeof(CoTriCoreFlasherClass))]
    public interface CoTriCoreFlasher : IFlasher
    {
    }

    [ComImport]
    [Guid("D920A350-0EE9-422A-8038-65E9122ABC90")]
    [CoClass(typeof(CoXC164FlasherClass))]
    public interface CoXC164Flasher : IFlasher
    {
    }

    [ComImport]
    [Guid("D920A350-0EE9-422A-8038-65E9122ABC90")]
    [CoClass(typeof(CoXC27x5FlasherClass))]
    public interface CoXC27x5Flasher : IFlasher
    {
    }

    /// <summary>
    /// This is a dispatch-only source interface. The event is raised through DispId 1, so that
    /// number must stay unchanged for handlers to be reached.
    /// </summary>
    [Guid("59154E8E-0022-4976-9AEE-286AE4D94EEA")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IStreamerEvents
    {
        /// <summary>
        /// PreserveSig stops the runtime from turning a failing HRESULT into an exception for this
        /// call.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnChangeStatus(StreamerStatus status);
    }

    /// <summary>
    /// ComEventInterface ties the source interface to the provider class, which the runtime uses to
    /// carry out adding and removing the event's handlers.
    /// </summary>
    [ComEventInterface(typeof(_IStreamerEvents), typeof(_IStreamerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IStreamerEvents_Event
    {
        event _IStreamerEvents_OnChangeStatusEventHandler OnChangeStatus;
    }

    [ComVisible(false)]
    public delegate void _IStreamerEvents_OnChangeStatusEventHandler(StreamerStatus status);

    /// <summary>
    /// The enum declares no named members, so handlers receive the status as a raw value of this
    /// int-based type.
    /// </summary>
    public enum StreamerStatus
    {
    }

    internal sealed partial class _IStreamerEvents_EventProvider
    {
        /// <summary>
        /// Adding or removing a handler is forwarded to add_OnChangeStatus or remove_OnChangeStatus
        /// on this class, which perform the subscription.
        /// </summary>
        event _IStreamerEvents_OnChangeStatusEventHandler _IStreamerEvents_Event.OnChangeStatus { add { add_OnChangeStatus(value); } remove { remove_OnChangeStatus(value); } }
    }
}
