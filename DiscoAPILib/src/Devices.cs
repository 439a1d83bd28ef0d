/*
 * Declares the managed side of a COM device library. It holds enums whose integer values cross to
 * the native side, interfaces based on IUnknown or dual dispatch, and coclass wrappers whose
 * extern members the runtime forwards to the COM object registered under each Guid. A caller
 * creates a wrapper such as CoDiscoLoaderAPIClass with new, which activates the COM class. Its
 * calls then marshal strings as BSTR and object arguments as VARIANT. Adding a handler to
 * OnNewCommand on CoIRReceiverClass or CoMMKeyClass connects to the _IRCEvents source. Warning
 * CS1591 about missing XML doc comments is off until the restore at the end.
 */
#pragma warning disable 1591

namespace DiscoAPILib
{
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// No member has an explicit value, so the integer the COM side receives is the declaration
    /// position. Dec1to8 is 0, Dec1to1 is 3 and Dec8to1 is 6, and inserting or reordering members
    /// shifts each later value.
    /// </summary>
    public enum Decimation
    {
        Dec1to8,
        Dec1to4,
        Dec1to2,
        Dec1to1,
        Dec2to1,
        Dec4to1,
        Dec8to1
    }

    /// <summary>
    /// Values run 0 to 2 in declaration order, so DeviceOpenModeAttach is 1. IIRReceiver.Open,
    /// IBusControl.Open and IDevice.InitEx take this enum, so its order has to stay fixed.
    /// </summary>
    public enum DeviceOpenMode
    {
        DeviceOpenModeAttachOrOpen,
        DeviceOpenModeAttach,
        DeviceOpenModeOpen
    }

    /// <summary>
    /// NormalAutoUpdate is 0, DisableAutoUpdate is 1 and MandatoryUpdate is 2. IBusControl.Open,
    /// IDevice.Init and IDevice.InitEx pass these numbers on.
    /// </summary>
    public enum DeviceUpdateMode
    {
        NormalAutoUpdate,
        DisableAutoUpdate,
        MandatoryUpdate
    }

    /// <summary>
    /// Derives from IUnknown only, so the native side sees these methods as vtable slots in
    /// declaration order, and moving one changes which slot a call reaches. There is no
    /// PreserveSig, so a failing HRESULT becomes an exception and the declared return value is the
    /// method's retval.
    /// </summary>
    [Guid("1DB8772F-1AB2-4C65-8142-A59275FD1FE5")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILoader
    {
        /// <summary>
        /// filePath and deviceSerial are ref BSTRs marked In, so C# needs assigned variables passed
        /// with ref even though the values only travel inward. deviceVersion and deviceGUID come
        /// back as new strings through out parameters.
        /// </summary>
        bool SiUpload([In] int comPortNumber, [In] int baudrate, [In, MarshalAs(UnmanagedType.BStr)] ref string filePath, [In, MarshalAs(UnmanagedType.BStr)] ref string deviceSerial, [MarshalAs(UnmanagedType.BStr)] out string deviceVersion, [MarshalAs(UnmanagedType.BStr)] out string deviceGUID);

        int GetProgress();

        /// <summary>
        /// The error text is delivered through an out BSTR, and the bool return is separate from
        /// it.
        /// </summary>
        bool GetLastError([MarshalAs(UnmanagedType.BStr)] out string errorString);
    }

    /// <summary>
    /// A ComImport class with no class interface: new CoDiscoLoaderAPIClass() activates the COM
    /// class registered under this Guid, and each extern member is served by that object through
    /// ILoader.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("8D5B3222-2F10-4E48-94B2-19D821E0E6C3")]
    [ComImport]
    public class CoDiscoLoaderAPIClass : ILoader, CoDiscoLoaderAPI
    {
        public extern virtual bool SiUpload([In] int comPortNumber, [In] int baudrate, [In][MarshalAs(UnmanagedType.BStr)] ref string filePath, [In][MarshalAs(UnmanagedType.BStr)] ref string deviceSerial, [MarshalAs(UnmanagedType.BStr)] out string deviceVersion, [MarshalAs(UnmanagedType.BStr)] out string deviceGUID);

        public extern virtual int GetProgress();

        public extern virtual bool GetLastError([MarshalAs(UnmanagedType.BStr)] out string errorString);
    }

    /// <summary>
    /// Wraps the synchronizer COM class the same way. Its members are new virtual extern, so they
    /// hide any same-named inherited member while still being forwarded to the COM object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("10F271AD-D03D-4A0D-A72D-89532C2FD62F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CoDiscoSynchronizerAPIClass : ISynchronizer, CoDiscoSynchronizerAPI
    {
        /// <summary>
        /// The GUID text comes back as a BSTR return value, while SetSynchroGUID takes it by ref
        /// BSTR and reports a bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern new virtual string GetSynchroGUID();

        public extern new virtual bool SetSynchroGUID([In][MarshalAs(UnmanagedType.BStr)] ref string synchroGUID);

        public extern new virtual bool IsSynchroEvent();

        /// <summary>
        /// Synchro events are addressed by an int index. SetSynchroEvent takes one in,
        /// GetSynchroEvent reports one through an out int beside its bool, and ClearSynchroEvent
        /// takes none.
        /// </summary>
        public extern new virtual bool SetSynchroEvent([In] int synchroIndex);

        public extern new virtual bool GetSynchroEvent(out int synchroIndex);

        public extern new virtual void ClearSynchroEvent();

        /// <summary>
        /// IsPause, SetPause and ClearPause take no arguments. SetPause and ClearPause return
        /// nothing, so their effect can only be read back through IsPause, and a failure surfaces
        /// only as an exception.
        /// </summary>
        public extern new virtual bool IsPause();

        public extern new virtual void SetPause();

        public extern new virtual void ClearPause();
    }

    /// <summary>
    /// No InterfaceType is given, so the runtime treats it as dual. Early-bound calls use vtable
    /// order and late-bound calls use the DispId values, so both have to match the server.
    /// </summary>
    [Guid("438E1C1B-BF71-4B1F-A1E6-2303FDD0431A")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IIRReceiver
    {
        /// <summary>
        /// Unlike IDevice.InitEx, the serial and GUID go by value as BSTR, so the caller's strings
        /// are never written back.
        /// </summary>
        [DispId(1)]
        bool Open([In][MarshalAs(UnmanagedType.BStr)] string deviceSerial, [In][MarshalAs(UnmanagedType.BStr)] string deviceGUID, [In] DeviceOpenMode DeviceOpenMode);

        [DispId(2)]
        void Close();
    }

    /// <summary>
    /// ComSourceInterfaces names _IRCEvents as the outgoing interface, in the null-separated,
    /// double-null-terminated form the attribute uses. Adding a handler to OnNewCommand ties a
    /// managed delegate to that source.
    /// </summary>
    [Guid("6478F218-0726-44BC-8ABB-5B76E7C040D2")]
    [ComImport]
    [ComSourceInterfaces("DiscoAPILib._IRCEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CoIRReceiverClass : IIRReceiver, CoIRReceiver, _IRCEvents_Event
    {
        [DispId(1)]
        public extern new virtual bool Open([In][MarshalAs(UnmanagedType.BStr)] string deviceSerial, [In][MarshalAs(UnmanagedType.BStr)] string deviceGUID, [In] DeviceOpenMode DeviceOpenMode);

        [DispId(2)]
        public extern new virtual void Close();

        /// <summary>
        /// The event is extern, so the runtime supplies add and remove and performs the COM
        /// connection behind them.
        /// </summary>
        public virtual extern event _IRCEvents_OnNewCommandEventHandler OnNewCommand;
    }

    /// <summary>
    /// Open here takes both an open mode and an update mode, which IIRReceiver.Open does not.
    /// </summary>
    [Guid("E3CEE44A-0223-4703-83B6-857F3668FC93")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBusControl
    {
        [DispId(1)]
        bool Open([In][MarshalAs(UnmanagedType.BStr)] string deviceSerial, [In][MarshalAs(UnmanagedType.BStr)] string deviceGUID, [In] DeviceOpenMode openMode, [In] DeviceUpdateMode updateMode);

        [DispId(2)]
        void Close();

        [DispId(4)]
        void Initialize([In] byte portIndex);

        /// <summary>
        /// Both Initialize and Update address a port by byte index. Update sends inValue and
        /// returns a byte result from the same call.
        /// </summary>
        [DispId(5)]
        byte Update([In] byte portIndex, [In] byte inValue);
    }

    /// <summary>
    /// Based on IUnknown only, so the vtable order of these members is the contract with the native
    /// object, and reordering shifts the slot of each member after the one moved.
    /// </summary>
    [Guid("358BCFF4-85B8-4199-A7A1-63450E64A978")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDevice
    {
        bool Init([In] int initParam, [In] DeviceUpdateMode updateMode);

        void Uninit();

        bool IsDeviceConnected();

        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFirmwareVersion();

        void ResetDevice();

        /// <summary>
        /// buffer and setupPacket are ref byte, so the callee receives the address of a single byte
        /// and bufferSize is passed separately. bytesTransferred is by ref, so the callee can write
        /// a count into the caller's variable.
        /// </summary>
        uint Transfer(uint pipeNum, uint read, uint options, ref byte buffer, uint bufferSize, ref uint bytesTransferred, ref byte setupPacket, uint timeOut);

        int Status([In] int param);

        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLinkName();

        [return: MarshalAs(UnmanagedType.BStr)]
        string Serial();

        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceGUID();

        bool EnableLog([In] bool enable);

        bool ExportLog();

        /// <summary>
        /// Serial and GUID go as ref BSTR marked In, so C# callers pass assigned variables with
        /// ref. Init, by contrast, takes only an int and an update mode.
        /// </summary>
        bool InitEx([In][MarshalAs(UnmanagedType.BStr)] ref string deviceSerial, [In][MarshalAs(UnmanagedType.BStr)] ref string deviceGUID, [In] DeviceOpenMode openMode, [In] DeviceUpdateMode updateMode);

        bool UploadFirmware([In][MarshalAs(UnmanagedType.BStr)] ref string firmwarePath);

        /// <summary>
        /// sendData and receiveData are ref Byte addresses whose lengths are UInt16, so a length
        /// argument cannot exceed 65535.
        /// </summary>
        UInt16 Exchange([In] Byte bRequest, [In] UInt16 wValue, [In] UInt16 wIndex, [In] ref Byte sendData, [In] UInt16 sendDataLength, [In] ref Byte receiveData, [In] UInt16 receiveDataMaxLength, [In] UInt32 receiveTimeout);

        /// <summary>
        /// Data travels as VARIANT both ways, because MarshalAs Struct on object means VARIANT. The
        /// reply arrives as an object the caller has to cast.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExchangeEx([In] Byte bRequest, [In] UInt16 wValue, [In] UInt16 wIndex, [In][MarshalAs(UnmanagedType.Struct)] object sendData, [In] UInt16 maxReceiveCount, [In] UInt32 receiveTimeout);

        /// <summary>
        /// Adds additionalHeaderSize and readItemSize before maxReceiveCount. All three are UInt16,
        /// so the compiler cannot catch arguments passed in the wrong order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExchangeEx2([In] Byte bRequest, [In] UInt16 wValue, [In] UInt16 wIndex, [In][MarshalAs(UnmanagedType.Struct)] object sendData, [In] UInt16 additionalHeaderSize, [In] UInt16 readItemSize, [In] UInt16 maxReceiveCount, [In] UInt32 receiveTimeout);
    }

    /// <summary>
    /// Based on IUnknown only like IDevice, so the Lan and Gen members share one vtable and their
    /// declaration order is fixed.
    /// </summary>
    [Guid("CF69C7C8-A84A-479F-9F67-ED20E7E9D8C8")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILogicAnalyzer
    {
        void LanSetPipeMode([In] LanReadingMode mode);

        /// <summary>
        /// buffer is passed In/Out as a System.Array and bufferSize by ref, so the callee can both
        /// fill the array and change the size the caller sees.
        /// </summary>
        void LanGetStreamingData([In][Out] Array buffer, [In][Out] ref int bufferSize);

        void LanStopStreaming();

        void LanSetTimeBase([In] double timeBase);

        void LanSetSamplingFrequency([In] double samplingFrequency);

        void LanSetPort([In] Channel Channel, [In] byte value);

        void LanGetPort([In] Channel Channel, out byte value);

        void Test2();

        /// <summary>
        /// value is an sbyte, so each GenSetData call carries one signed byte, -128 to 127, at the
        /// given int index.
        /// </summary>
        void GenSetData([In] sbyte value, [In] int index);

        void GenWriteData();

        void GenSetLength([In] int len);

        void GenSetLoopStart([In] int start);

        void GenRun([In] int loopCount);

        void GenKeepOut([In] bool keepOut);
    }

    /// <summary>
    /// Opened by a single key GUID string passed by value as BSTR, with no open or update mode.
    /// </summary>
    [Guid("18477861-8EA5-4D90-AAFB-986249A4242D")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMMKey
    {
        [DispId(1)]
        bool Open([In][MarshalAs(UnmanagedType.BStr)] string keyGUID);

        [DispId(2)]
        void Close();
    }

    /// <summary>
    /// Uses the same _IRCEvents source and the same _IRCEvents_OnNewCommandEventHandler type as
    /// CoIRReceiverClass, so one handler method can be attached to both.
    /// </summary>
    [Guid("C260BD7B-F583-41E1-8D06-7723D30F0EED")]
    [ComImport]
    [ComSourceInterfaces("DiscoAPILib._IRCEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CoMMKeyClass : IMMKey, CoMMKey, _IRCEvents_Event
    {
        [DispId(1)]
        public extern new virtual bool Open([In][MarshalAs(UnmanagedType.BStr)] string keyGUID);

        [DispId(2)]
        public extern new virtual void Close();

        public virtual extern event _IRCEvents_OnNewCommandEventHandler OnNewCommand;
    }

    [Guid("D7CBA3E2-ECD3-4990-9DBA-34E772B78DFF")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMultiscope
    {
        /// <summary>
        /// Reads one double by channel and sample index; SetTrigger also takes a channel index,
        /// together with an OscTriggerType and a double level.
        /// </summary>
        [DispId(4)]
        double GetValue(int ChannelIndex, int SampleIndex);

        [DispId(5)]
        void Run();

        [DispId(6)]
        bool Init([In] int DeviceCount);

        [DispId(7)]
        void Stop();

        [DispId(8)]
        bool Uninit();

        [DispId(11)]
        int GetSyncMark([In] int MarkIndex);

        [DispId(13)]
        bool SetTrigger([In] int ChannelIndex, [In] OscTriggerType trigger, [In] double triggerValue);
    }
}

#pragma warning restore 1591
