#pragma warning disable CS1591

namespace CarAPILib
{
    /// <summary>
    /// ComImport with this GuidAttribute makes the GUID the CLSID the runtime activates for new
    /// CoDiagnosticsDevice_COMClass(). If no COM server is registered for that CLSID, construction
    /// throws a COMException instead of returning an object. ClassInterfaceType.None exposes no
    /// class interface, so the members are reached only through the implemented interfaces.
    /// The FCanCreate flag marks the coclass as creatable.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("7352F663-CC57-43BC-A432-4CC9236BA923")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CoDiagnosticsDevice_COMClass : global::CarAPILib.IDiagnosticsDevice, global::CarAPILib.CoDiagnosticsDevice_COM
    {
        /// <summary>
        /// InternalCall plus extern means the runtime supplies the call path into the COM object.
        /// DispId 2 is the dispatch ID that late-bound callers use for this member, so it has to
        /// keep matching the server's type library and must not be renumbered. Both strings are
        /// marshaled as BSTRs and marked In-only, so nothing the server writes into them flows
        /// back. A null string reaches the server as a null BSTR, and the bool returned is the
        /// server's only report of the outcome.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern bool AttachDevice(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceType DeviceType,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceSerial,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceGUID);

        /// <summary>
        /// Takes no arguments and returns nothing, so the caller gets no result to check. The
        /// binding that AttachDevice made lives inside the COM object, which is why attach and
        /// detach must go to the same wrapper instance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void DetachDevice();

        /// <summary>
        /// First of three bool queries that take only a DeviceFunctionality. None of them carries a
        /// device identifier, so each answer is about whatever device this instance has attached.
        /// The managed side neither caches nor checks the answer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern bool IsDeviceFunctionalitySupported(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        /// <summary>
        /// Separate from the supported query above: a functionality can be supported and still not
        /// be available for opening. The answer reflects the COM object's state only at the moment
        /// of the call, so a caller checking before OpenDeviceFunctionality gets a snapshot rather
        /// than a reservation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool IsDeviceFunctionalityAvailableForOpening(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        /// <summary>
        /// Reports the open state that the COM object keeps for one functionality. Because that
        /// state lives in the server, this query is the place to check it before closing or
        /// catching a pointer, rather than tracking it separately in managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern bool IsDeviceFunctionalityOpened(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        /// <summary>
        /// Returns nothing, so whether the open took effect is learned afterwards through
        /// IsDeviceFunctionalityOpened with the same enum value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void OpenDeviceFunctionality(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        /// <summary>
        /// Counterpart of OpenDeviceFunctionality for the same DeviceFunctionality value. It also
        /// returns nothing, and this wrapper keeps no bookkeeping of its own. Closing a
        /// functionality that was never opened is therefore handled however the COM object chooses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void CloseDeviceFunctionality(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        /// <summary>
        /// Tells whether CatchInternalDevicePointer can hand out an interface for this
        /// functionality. Checking it first lets the caller avoid asking for a pointer the object
        /// cannot supply.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern bool IsInternalDevicePointerAvailable(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        /// <summary>
        /// The return is marshaled as an IUnknown pointer and wrapped by the runtime in a runtime
        /// callable wrapper typed only as object. The caller must cast it to the COM interface it
        /// expects, and a null pointer from the server arrives as null. The wrapper holds a
        /// reference to the underlying COM object until it is released with
        /// Marshal.ReleaseComObject or collected.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object CatchInternalDevicePointer(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        /// <summary>
        /// Takes a functionality and an object marshaled back as IUnknown. This pairing lets the
        /// object returned by CatchInternalDevicePointer be handed back together with the
        /// DeviceFunctionality it was caught for. Passing it here does not free the managed wrapper
        /// around it, so the caller still owns that wrapper afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void ReleaseInternalDevicePointer(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInterface);
    }

    /// <summary>
    /// Second device wrapper, with the same members and dispatch IDs as
    /// CoDiagnosticsDevice_COMClass. Its GuidAttribute names a different CLSID, and it also
    /// implements the CoDiagnosticsDevice_DiSco2CAN coclass interface. Constructing it activates
    /// that other COM class, while callers can keep using the shared IDiagnosticsDevice contract.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("2A522F2A-1AA1-4394-8378-20B65B064E2B")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CoDiagnosticsDevice_DiSco2CANClass : global::CarAPILib.IDiagnosticsDevice, global::CarAPILib.CoDiagnosticsDevice_DiSco2CAN
    {
        /// <summary>
        /// The dispatch IDs here repeat those of every device class: AttachDevice is 2,
        /// DetachDevice is 3, and the functionality calls run from 8 to 15. They identify members
        /// within each coclass's own interface, so equal numbers in different classes never clash,
        /// but each must keep matching its server.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern bool AttachDevice(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceType DeviceType,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceSerial,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceGUID);

        /// <summary>
        /// Detaching affects only this DiSco2CAN object. The wrapper is still live afterwards, and
        /// AttachDevice can be called on it again.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void DetachDevice();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern bool IsDeviceFunctionalitySupported(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool IsDeviceFunctionalityAvailableForOpening(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern bool IsDeviceFunctionalityOpened(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void OpenDeviceFunctionality(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void CloseDeviceFunctionality(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern bool IsInternalDevicePointerAvailable(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        /// <summary>
        /// Any interface returned here comes from this DiSco2CAN object. Casting it to an interface
        /// the server object does not implement throws InvalidCastException at the cast, because
        /// the runtime answers the cast with a QueryInterface on the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object CatchInternalDevicePointer(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        /// <summary>
        /// Identical marshaling to the other Release methods: the enum is passed by value and the
        /// object as IUnknown. An object caught from one device class can be passed to another
        /// class's Release, because the signature cannot tell the two apart.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void ReleaseInternalDevicePointer(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInterface);
    }

    /// <summary>
    /// Third device wrapper of the same shape. Only the CLSID and the added
    /// CoDiagnosticsDevice_ELM327 interface differ, so moving code between adapters means changing
    /// only which class is constructed.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("EB44177F-5F6D-4C97-82F4-B95B93886F45")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CoDiagnosticsDevice_ELM327Class : global::CarAPILib.IDiagnosticsDevice, global::CarAPILib.CoDiagnosticsDevice_ELM327
    {
        /// <summary>
        /// Like the other AttachDevice methods, it returns false rather than a reason. A caller
        /// that needs to tell a bad serial from a bad GUID gets no distinction from this signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern bool AttachDevice(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceType DeviceType,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceSerial,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceGUID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void DetachDevice();

        /// <summary>
        /// Enums are not range-checked on the way into COM. For example, (DeviceFunctionality)99
        /// compiles and reaches the server as 99 even if no declared member has that value. Use
        /// Enum.IsDefined before the call if only declared values should be sent.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern bool IsDeviceFunctionalitySupported(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool IsDeviceFunctionalityAvailableForOpening(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern bool IsDeviceFunctionalityOpened(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void OpenDeviceFunctionality(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void CloseDeviceFunctionality(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern bool IsInternalDevicePointerAvailable(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        /// <summary>
        /// The returned object is typed as object because the IUnknown marshaling carries no
        /// interface type. Its real interface is discovered only by a later cast or QueryInterface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object CatchInternalDevicePointer(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void ReleaseInternalDevicePointer(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInterface);
    }

    /// <summary>
    /// Fourth device wrapper, and the only device class that also implements _IRCEvents_Event.
    /// ComSourceInterfacesAttribute names _IRCEvents as its event source, in a string that lists
    /// source interfaces separated by null characters and ends with a double null. Subscribing a
    /// handler makes the runtime advise a sink on the COM object's connection point for that
    /// interface, and removing the handler unadvises it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("B56EAB42-0415-4E73-9914-10BACAC180DE")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("CarAPILib._IRCEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CoDiagnosticsDevice_MMKeyClass : global::CarAPILib.IDiagnosticsDevice, global::CarAPILib.CoDiagnosticsDevice_MMKey, global::CarAPILib._IRCEvents_Event
    {
        /// <summary>
        /// Attaching works the same as in the classes without events. Handlers added before this
        /// call are already connected to the same COM object, so they can receive whatever events
        /// the object raises during attach.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern bool AttachDevice(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceType DeviceType,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceSerial,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceGUID);

        /// <summary>
        /// Detaching does not remove event handlers; they stay connected to this COM object until
        /// they are removed from the event.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void DetachDevice();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern bool IsDeviceFunctionalitySupported(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool IsDeviceFunctionalityAvailableForOpening(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern bool IsDeviceFunctionalityOpened(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void OpenDeviceFunctionality(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void CloseDeviceFunctionality(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern bool IsInternalDevicePointerAvailable(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object CatchInternalDevicePointer(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void ReleaseInternalDevicePointer(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInterface);

        public virtual extern event global::CarAPILib._IRCEvents_OnNewCommandEventHandler OnNewCommand;
    }

    /// <summary>
    /// Fifth device wrapper, implementing IDiagnosticsDevice and the CoDiagnosticsDevice_SM coclass
    /// interface under its own CLSID, with no event source.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("051904F9-D37A-4E4B-8EE5-DDB0B6C82168")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CoDiagnosticsDevice_SMClass : global::CarAPILib.IDiagnosticsDevice, global::CarAPILib.CoDiagnosticsDevice_SM
    {
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern bool AttachDevice(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceType DeviceType,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceSerial,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceGUID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void DetachDevice();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern bool IsDeviceFunctionalitySupported(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool IsDeviceFunctionalityAvailableForOpening(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern bool IsDeviceFunctionalityOpened(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        /// <summary>
        /// The functionality calls take only the enum and never a device identifier, so they act on
        /// whatever device this instance attached. Calling them before a successful AttachDevice
        /// leaves the outcome to the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void OpenDeviceFunctionality(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void CloseDeviceFunctionality(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern bool IsInternalDevicePointerAvailable(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object CatchInternalDevicePointer(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        /// <summary>
        /// Passing null as pInterface sends a null IUnknown pointer. What the server does with it
        /// is decided inside the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void ReleaseInternalDevicePointer(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInterface);
    }

    /// <summary>
    /// Sixth class in this group of device wrappers, adding the CoDiagnosticsDevice_ScanMasterCAN
    /// coclass interface. It keeps the same DispIds, so late-bound code written for one device
    /// class resolves the same numbers here.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("83F97807-D0EA-4D37-8B8D-36B7990FB288")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CoDiagnosticsDevice_ScanMasterCANClass : global::CarAPILib.IDiagnosticsDevice, global::CarAPILib.CoDiagnosticsDevice_ScanMasterCAN
    {
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern bool AttachDevice(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceType DeviceType,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceSerial,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceGUID);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void DetachDevice();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern bool IsDeviceFunctionalitySupported(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool IsDeviceFunctionalityAvailableForOpening(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern bool IsDeviceFunctionalityOpened(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        /// <summary>
        /// Open and Close return void here as in every device class. A sequence such as
        /// IsDeviceFunctionalityAvailableForOpening, OpenDeviceFunctionality,
        /// IsDeviceFunctionalityOpened is the only way these signatures allow a caller to confirm
        /// success.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void OpenDeviceFunctionality(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void CloseDeviceFunctionality(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern bool IsInternalDevicePointerAvailable(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        /// <summary>
        /// Each call returns a new runtime wrapper or reuses the existing one for the same COM
        /// identity. Either way, releasing one reference through Marshal.ReleaseComObject affects
        /// every managed reference that shares that wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object CatchInternalDevicePointer(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void ReleaseInternalDevicePointer(
            [global::System.Runtime.InteropServices.InAttribute()] global::CarAPILib.DeviceFunctionality DeviceFunctionality,
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pInterface);
    }

    /// <summary>
    /// Wraps the ECU finder COM class, implementing IECUFinder and the CoECUFinder coclass
    /// interface. Through _IECUFinderEvents_Event it exposes the events of the _IECUFinderEvents
    /// source interface named in ComSourceInterfacesAttribute, using the same null-separated list
    /// format. Clear, load, Start, Stop and ExportToXML carry no handle between them, so they all
    /// address the search state held by one COM object and must go to the same instance.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("68FB1425-6568-4F4B-B477-554FAE15B347")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("CarAPILib._IECUFinderEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CoECUFinderClass : global::CarAPILib.IECUFinder, global::CarAPILib.CoECUFinder, global::CarAPILib._IECUFinderEvents_Event
    {
        /// <summary>
        /// Takes no input and reports no result. Whatever it clears belongs to this COM object, so
        /// it only affects this instance's later load, Start and ExportToXML calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Clear();

        /// <summary>
        /// The lowercase name is the member's name as declared. UnmanagedType.Struct on an object
        /// parameter marshals it as a VARIANT, so its COM type follows the managed runtime type.
        /// For example, an int becomes VT_I4, a string becomes VT_BSTR, a string[] becomes a
        /// SAFEARRAY of BSTRs, and null becomes VT_EMPTY. Which of these the server accepts is
        /// decided by the COM object, and the bool is its only report.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern bool load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varECURequired);

        /// <summary>
        /// Takes no parameters, so whatever it searches for must already be set in the COM object,
        /// for example through load. The bool is the object's own result for the start request.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern bool Start();

        /// <summary>
        /// Counterpart of Start on the same instance. Since neither Start nor Stop carries an
        /// identifier, they address the single search this object holds. The bool again comes
        /// straight from the server.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern bool Stop();

        /// <summary>
        /// The file name is passed as a BSTR and used by the COM object, which also resolves any
        /// relative path, so pass a full path when the target folder matters. Whether an existing
        /// file is replaced and what the XML contains are decided by the server, and the bool
        /// reports its outcome.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool ExportToXML([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);

        public virtual extern event global::CarAPILib._IECUFinderEvents_OnSearchingStateChangeEventHandler OnSearchingStateChange;
        public virtual extern event global::CarAPILib._IECUFinderEvents_OnPrepareVerifyingEventHandler OnPrepareVerifying;
        public virtual extern event global::CarAPILib._IECUFinderEvents_OnChangeFinderConnectionStateEventHandler OnChangeFinderConnectionState;
        public virtual extern event global::CarAPILib._IECUFinderEvents_OnVerifyingEventEventHandler OnVerifyingEvent;
    }

    /// <summary>
    /// Wraps the emulator executor COM class through IEmulatorExecutor and the CoEmulatorExecutor
    /// coclass interface under its own CLSID. It has no ComSourceInterfacesAttribute, so this class
    /// offers no events.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("37DDC381-4B82-4A9A-AB72-EB66ECE11EAD")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CoEmulatorExecutorClass : global::CarAPILib.IEmulatorExecutor, global::CarAPILib.CoEmulatorExecutor
    {
        /// <summary>
        /// DispId 4 must match the server like every other dispatch ID in this namespace. The
        /// method takes no arguments and returns nothing, so the caller gets no confirmation from
        /// it. It acts on whatever run this COM object holds, which means it must be called on the
        /// instance that holds it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void TerminateExecution();
    }
}

#pragma warning restore CS1591
