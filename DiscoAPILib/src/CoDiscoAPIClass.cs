/*
 * Wraps one COM class whose object is reachable through seven managed interfaces; every member is
 * an extern InternalCall with no body, so each call is forwarded by the runtime to the component
 * and nothing is kept on the managed side. Constructing the class, or writing new CoDiscoAPI()
 * through its coclass interface, activates the component by the class GUID. Parameter attributes
 * decide marshaling: BStr for strings, Struct for VARIANT objects, In for values sent only inward,
 * and out or ref for values the component writes. Members with the same names under IScanMaster
 * are explicit implementations, so the static type of the reference used picks which set a call
 * reaches.
 */
namespace DiscoAPILib
{
    /// <summary>
    /// With ComImport the class has no managed implementation, so construction asks COM to create
    /// the object registered under this CLSID. If no class is registered, construction throws a
    /// COMException instead of returning an object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("91AEAEB1-CB8B-4BAE-8300-14C6F73A6D89")]
    public class CoDiscoAPIClass : DiscoAPILib.IDevice, DiscoAPILib.CoDiscoAPI, DiscoAPILib.IOscilloscope, DiscoAPILib.ILogicAnalyzer, DiscoAPILib.ISerialPort, DiscoAPILib.IScanMaster, DiscoAPILib.ISerial
    {
        /// <summary>
        /// Sends an int and an update mode and returns the component's bool, which crosses the
        /// boundary with COM's default bool marshaling, a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Init([global::System.Runtime.InteropServices.InAttribute()] int initParam, [global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.DeviceUpdateMode updateMode);
        
        /// <summary>
        /// With no parameters and no result, its only observable failure is an exception raised
        /// from a failing HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Uninit();
        
        /// <summary>
        /// Nothing is cached on the managed side, so each call crosses to the component and may
        /// answer differently from the last.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsDeviceConnected();
        
        /// <summary>
        /// The BStr return attribute makes the marshaler turn the component's BSTR into a managed
        /// string and free the BSTR; a null BSTR arrives as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFirmwareVersion();
        
        /// <summary>
        /// Like Uninit it takes and returns nothing, so callers learn of failure only through an
        /// exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetDevice();
        
        /// <summary>
        /// Every parameter is unsigned and none carries In, so buffer, bytesTransferred and
        /// setupPacket are by-reference values marshaled both ways. buffer and setupPacket are
        /// single bytes passed by reference, with the size given separately in bufferSize. The uint
        /// result comes back exactly as the component returns it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern uint Transfer(uint pipeNum, uint read, uint options, ref byte buffer, uint bufferSize, ref uint bytesTransferred, ref byte setupPacket, uint timeOut);
        
        /// <summary>
        /// One int goes in and one int comes back; the managed side attaches no meaning to either
        /// value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Status([global::System.Runtime.InteropServices.InAttribute()] int param);
        
        /// <summary>
        /// Returns a BStr string like GetFirmwareVersion, so a null BSTR from the component gives a
        /// null string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetLinkName();
        
        /// <summary>
        /// This is a method with no arguments that returns a BStr, not a property, so each read is
        /// a separate call into the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Serial();
        
        /// <summary>
        /// The GUID comes back as a BStr string, not a System.Guid, so callers must parse it
        /// themselves if they need the struct.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDeviceGUID();
        
        /// <summary>
        /// The bool returned is the component's result and is a separate value from the enable flag
        /// sent in, so it does not simply echo that flag.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool EnableLog([global::System.Runtime.InteropServices.InAttribute()] bool enable);
        
        /// <summary>
        /// Takes no arguments; the bool result is the only outcome reported apart from exceptions.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ExportLog();
        
        /// <summary>
        /// Both strings are by-reference BStr values marked In, so they are marshaled into the
        /// component only. Argument order is serial, GUID, open mode, update mode; the two strings
        /// share one type, so swapping them still compiles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool InitEx([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string deviceSerial, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string deviceGUID, [global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.DeviceOpenMode openMode, [global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.DeviceUpdateMode updateMode);
        
        /// <summary>
        /// The single path string follows the same In ref BStr pattern as InitEx, and the bool
        /// result is the component's.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool UploadFirmware([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string firmwarePath);
        
        /// <summary>
        /// bRequest is a byte (0 to 255), and wValue, wIndex and both data lengths are ushort, so
        /// each length is at most 65535. sendData and receiveData are single bytes passed by
        /// reference, with their sizes given separately. receiveTimeout is a uint, and the ushort
        /// return is the component's result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ushort Exchange([global::System.Runtime.InteropServices.InAttribute()] byte bRequest, [global::System.Runtime.InteropServices.InAttribute()] ushort wValue, [global::System.Runtime.InteropServices.InAttribute()] ushort wIndex, [global::System.Runtime.InteropServices.InAttribute()] ref byte sendData, [global::System.Runtime.InteropServices.InAttribute()] ushort sendDataLength, [global::System.Runtime.InteropServices.InAttribute()] ref byte receiveData, [global::System.Runtime.InteropServices.InAttribute()] ushort receiveDataMaxLength, [global::System.Runtime.InteropServices.InAttribute()] uint receiveTimeout);
        
        /// <summary>
        /// Struct on sendData and on the return value marshals them as VARIANTs, so any object the
        /// VARIANT marshaler accepts can be sent. What comes back is whatever object the returned
        /// VARIANT converts to. maxReceiveCount is a ushort, capped at 65535.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ExchangeEx([global::System.Runtime.InteropServices.InAttribute()] byte bRequest, [global::System.Runtime.InteropServices.InAttribute()] ushort wValue, [global::System.Runtime.InteropServices.InAttribute()] ushort wIndex, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object sendData, [global::System.Runtime.InteropServices.InAttribute()] ushort maxReceiveCount, [global::System.Runtime.InteropServices.InAttribute()] uint receiveTimeout);
        
        /// <summary>
        /// Same as ExchangeEx but with additionalHeaderSize and readItemSize placed before
        /// maxReceiveCount. All three are ushort and passed by position, so a misordered call still
        /// compiles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ExchangeEx2([global::System.Runtime.InteropServices.InAttribute()] byte bRequest, [global::System.Runtime.InteropServices.InAttribute()] ushort wValue, [global::System.Runtime.InteropServices.InAttribute()] ushort wIndex, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object sendData, [global::System.Runtime.InteropServices.InAttribute()] ushort additionalHeaderSize, [global::System.Runtime.InteropServices.InAttribute()] ushort readItemSize, [global::System.Runtime.InteropServices.InAttribute()] ushort maxReceiveCount, [global::System.Runtime.InteropServices.InAttribute()] uint receiveTimeout);
        
        /// <summary>
        /// Returns the value as a BStr string, the counterpart read of SetSynchroGUID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSynchroGUID();
        
        /// <summary>
        /// The string is an In ref BStr, so it is sent to the component only. The bool result is
        /// the component's.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetSynchroGUID([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string synchroGUID);
        
        /// <summary>
        /// Takes and returns nothing; any failure surfaces only as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearSynchroEvent();
        
        /// <summary>
        /// Has no arguments, and the call's effect is visible only through other members of the
        /// component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetStreamingPause();
        
        /// <summary>
        /// Same shape as SetStreamingPause: no arguments and no result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearStreamingPause();
        
        /// <summary>
        /// Unlike its void neighbours, this returns a bool from the component, so callers can check
        /// whether the size was accepted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetStreamDataPartSize([global::System.Runtime.InteropServices.InAttribute()] int dataPartSize);
        
        /// <summary>
        /// Both sizes are ints passed by position, preBufferSize first and synchroBufferSize
        /// second; swapping them compiles without a warning.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetStreamingBuffersOptions([global::System.Runtime.InteropServices.InAttribute()] int preBufferSize, [global::System.Runtime.InteropServices.InAttribute()] int synchroBufferSize);
        
        /// <summary>
        /// One bool goes in and nothing comes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetStreamingDataOptions([global::System.Runtime.InteropServices.InAttribute()] bool waitForFullPreBuffer);
        
        /// <summary>
        /// Takes no arguments and returns nothing; any failure surfaces only as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartStreamingData();
        
        /// <summary>
        /// Same shape as StartStreamingData: no arguments and no result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RestartStreaming();
        
        /// <summary>
        /// No arguments and no result, so the call itself does not report whether anything was
        /// running.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopStreaming();
        
        /// <summary>
        /// The bool answer comes from the component on each call and is not stored.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSynchro();
        
        /// <summary>
        /// The result is read fresh from the component on every call, so polling loops see changes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsDataReady();
        
        /// <summary>
        /// Both ints are out values, so callers need not initialize them; afterwards they hold what
        /// the component wrote. The bool return is reported separately.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetSynchroIndexes(out int preBufferStartIndex, out int synchroIndex);
        
        /// <summary>
        /// Returns an int count straight from the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetSampleCount();
        
        /// <summary>
        /// buffer and bufferSize carry In and Out, so array contents and the size are marshaled in
        /// and back out. After the call bufferSize holds what the component left there, which need
        /// not equal what was passed. Channel is declared with A as 0, B as 1 and Sync as 2.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetChannelData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] System.Array buffer, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int bufferSize, DiscoAPILib.Channel Channel);
        
        /// <summary>
        /// index and the channel are plain value parameters. An int cast to Channel outside 0 to 2
        /// compiles and is passed unchanged, since enum casts are not checked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetChannelSample(int index, DiscoAPILib.Channel Channel);
        
        /// <summary>
        /// buffer is one out double, not an array, while from and bufferLength are separate ints.
        /// The int result is the component's.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetChannelDataArray([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.Channel Channel, out double buffer, [global::System.Runtime.InteropServices.InAttribute()] int from, [global::System.Runtime.InteropServices.InAttribute()] int bufferLength);
        
        /// <summary>
        /// Mirrors GetChannelDataArray, but buffer is an In ref double, so it is marshaled into the
        /// component only.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int SetChannelDataArray([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.Channel Channel, [global::System.Runtime.InteropServices.InAttribute()] ref double buffer, [global::System.Runtime.InteropServices.InAttribute()] int from, [global::System.Runtime.InteropServices.InAttribute()] int bufferLength);
        
        /// <summary>
        /// Returns a double for one channel, read from the component on each call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetVoltage(DiscoAPILib.Channel Channel);
        
        /// <summary>
        /// Takes and returns nothing; it is paired in name with SetDependedTriggerMode.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetImmediateTriggerMode();
        
        /// <summary>
        /// No arguments and no result, like SetImmediateTriggerMode.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDependedTriggerMode();
        
        /// <summary>
        /// Takes a channel, a trigger type and a double value, and returns a bool from the
        /// component rather than void like the other trigger setters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetTrigger([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.Channel Channel, [global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.OscTriggerType trigger, [global::System.Runtime.InteropServices.InAttribute()] double triggerValue);
        
        /// <summary>
        /// Both arguments are enums passed as their underlying integers, with no check that the
        /// values are defined members.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetChannelOnOff([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.Channel Channel, [global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.OnOff OnOff);
        
        /// <summary>
        /// One enum goes in; a different enum, LanReadingMode, is used by LanSetPipeMode below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPipeMode([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.PipeMode mode);
        
        /// <summary>
        /// The size is a signed int, so negative values reach the component unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPipeBufferSize([global::System.Runtime.InteropServices.InAttribute()] int size);
        
        /// <summary>
        /// The parameter has the same name as the method, which C# allows; it is a plain bool sent
        /// in.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UseTrigger([global::System.Runtime.InteropServices.InAttribute()] bool UseTrigger);
        
        /// <summary>
        /// Takes one enum argument and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTriggerEdge([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.TriggerEdge edge);
        
        /// <summary>
        /// Takes one enum argument and returns nothing, like SetTriggerEdge.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTriggerSource([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.TriggerSource src);
        
        /// <summary>
        /// Takes one enum argument and returns nothing, completing the three enum trigger setters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTriggerType([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.TriggerType type);
        
        /// <summary>
        /// Takes a channel and a double level; SetDiffTriggerLevel below takes only the level.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTriggerLevel([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.Channel Channel, [global::System.Runtime.InteropServices.InAttribute()] double level);
        
        /// <summary>
        /// One double and no channel argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDiffTriggerLevel([global::System.Runtime.InteropServices.InAttribute()] double level);
        
        /// <summary>
        /// One bool goes in and nothing comes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UseExtrenalClock([global::System.Runtime.InteropServices.InAttribute()] bool extClock);
        
        /// <summary>
        /// The multiplier is an enum, so only its integer value crosses to the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTimerMultiplier([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.TimerMultiplier multiplier);
        
        /// <summary>
        /// Takes one double; LanSetTimeBase takes the same shape.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTimeBase([global::System.Runtime.InteropServices.InAttribute()] double timeBase);
        
        /// <summary>
        /// Takes one double; LanSetSamplingFrequency takes the same shape.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSamplingFrequency([global::System.Runtime.InteropServices.InAttribute()] double samplingFrequency);
        
        /// <summary>
        /// Channel comes first and the double voltage second.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetChannelMaxGain([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.Channel Channel, [global::System.Runtime.InteropServices.InAttribute()] double voltage);
        
        /// <summary>
        /// Channel and MarkIndex go in and mark is an out int, so the caller's variable is written
        /// on return. The method itself returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSyncMark([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.Channel Channel, [global::System.Runtime.InteropServices.InAttribute()] int MarkIndex, out int mark);
        
        /// <summary>
        /// The setter counterpart to GetSyncMark: all three values go in and nothing comes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSyncMark([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.Channel Channel, [global::System.Runtime.InteropServices.InAttribute()] int MarkIndex, [global::System.Runtime.InteropServices.InAttribute()] int mark);
        
        /// <summary>
        /// markCount is an out int written by the component, so callers need not initialize it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMarkCount([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.Channel Channel, out int markCount);
        
        /// <summary>
        /// StatParam comes before Channel here, the reverse of the channel-first order most other
        /// members use, so positional calls must follow this order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetChannelStatParam([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.StatParam StatParam, [global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.Channel Channel);
        
        /// <summary>
        /// Takes a channel and an int skip value, with no result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetChannelSyncSkip([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.Channel Channel, [global::System.Runtime.InteropServices.InAttribute()] int syncSkip);
        
        /// <summary>
        /// The parameter shares its type's name; one enum value goes in.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDecimation([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.Decimation Decimation);
        
        /// <summary>
        /// Takes and returns nothing; any failure surfaces only as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReSync();
        
        /// <summary>
        /// No arguments and no result; any effect shows only through later reads.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearData();
        
        /// <summary>
        /// Takes a channel and a bool, with no result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetChannelClosed([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.Channel Channel, [global::System.Runtime.InteropServices.InAttribute()] bool closed);
        
        /// <summary>
        /// Takes a LanReadingMode rather than the PipeMode that SetPipeMode uses, so the two enums
        /// are not interchangeable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LanSetPipeMode([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.LanReadingMode mode);
        
        /// <summary>
        /// Same In/Out pattern as GetChannelData but with no channel argument. bufferSize after the
        /// call is whatever the component wrote.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LanGetStreamingData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] System.Array buffer, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int bufferSize);
        
        /// <summary>
        /// Takes and returns nothing, like StopStreaming.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LanStopStreaming();
        
        /// <summary>
        /// Takes one double, the same shape as SetTimeBase.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LanSetTimeBase([global::System.Runtime.InteropServices.InAttribute()] double timeBase);
        
        /// <summary>
        /// Takes one double, the same shape as SetSamplingFrequency.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LanSetSamplingFrequency([global::System.Runtime.InteropServices.InAttribute()] double samplingFrequency);
        
        /// <summary>
        /// value is a byte, so it ranges from 0 to 255, and is sent with the channel.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LanSetPort([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.Channel Channel, [global::System.Runtime.InteropServices.InAttribute()] byte value);
        
        /// <summary>
        /// value is an out byte, so it receives 0 to 255 from the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LanGetPort([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.Channel Channel, out byte value);
        
        /// <summary>
        /// Takes and returns nothing; any failure surfaces only as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Test2();
        
        /// <summary>
        /// value is an sbyte, ranging from -128 to 127, and index is an int, so each call sets one
        /// value at one position.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GenSetData([global::System.Runtime.InteropServices.InAttribute()] sbyte value, [global::System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Takes no arguments and returns nothing; any failure surfaces only as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GenWriteData();
        
        /// <summary>
        /// len is a signed int passed unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GenSetLength([global::System.Runtime.InteropServices.InAttribute()] int len);
        
        /// <summary>
        /// start is a signed int passed unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GenSetLoopStart([global::System.Runtime.InteropServices.InAttribute()] int start);
        
        /// <summary>
        /// loopCount is a signed int passed unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GenRun([global::System.Runtime.InteropServices.InAttribute()] int loopCount);
        
        /// <summary>
        /// One bool goes in and nothing comes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GenKeepOut([global::System.Runtime.InteropServices.InAttribute()] bool keepOut);
        
        /// <summary>
        /// Public and virtual. Calls on a CoDiscoAPIClass variable bind here, while calls through
        /// an IScanMaster reference go to the explicit member of the same signature below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Open([global::System.Runtime.InteropServices.InAttribute()] int baudrate);
        
        /// <summary>
        /// Returns bool here, unlike the void Close on CoBusControlClass.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Close();
        
        /// <summary>
        /// The bool comes from the component each time and is not tracked on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsOpen();
        
        /// <summary>
        /// baudrate is an out int, and the bool return is reported separately from it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetBaudrate(out int baudrate);
        
        /// <summary>
        /// Reports the rate as a float, where GetBaudrate reports an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetRealBaudrate(out float baudrate);
        
        /// <summary>
        /// Sends an int rate and returns the component's bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetBaudrate([global::System.Runtime.InteropServices.InAttribute()] int baudrate);
        
        /// <summary>
        /// parity is an out enum written by the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetParity(out DiscoAPILib.SerialPortParity parity);
        
        /// <summary>
        /// Takes one parity enum and returns a bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetParity([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.SerialPortParity parity);
        
        /// <summary>
        /// txDelay is an out float.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetTxDelay(out float txDelay);
        
        /// <summary>
        /// Takes a float delay and returns a bool; SetReallyTxDelay has the same signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetTxDelay([global::System.Runtime.InteropServices.InAttribute()] float txDelay);
        
        /// <summary>
        /// options is an out enum filled by the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetOptions(out DiscoAPILib.SerialPortOptions options);
        
        /// <summary>
        /// Takes one options enum and returns a bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetOptions([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.SerialPortOptions options);
        
        /// <summary>
        /// Returns a bool read from the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsBreak();
        
        /// <summary>
        /// Takes a virtualMode flag, as ClearBreak does.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetBreak([global::System.Runtime.InteropServices.InAttribute()] bool virtualMode);
        
        /// <summary>
        /// Takes the same virtualMode flag as SetBreak.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ClearBreak([global::System.Runtime.InteropServices.InAttribute()] bool virtualMode);
        
        /// <summary>
        /// amount is an out int, and the bool return is reported separately.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AmountInRxQueue(out int amount);
        
        /// <summary>
        /// data is an out Array, so the caller's variable receives an array produced by the call.
        /// timeOut is a signed int, and the int return is the component's result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ReadData(out System.Array data, [global::System.Runtime.InteropServices.InAttribute()] int timeOut);
        
        /// <summary>
        /// Same shape as AmountInRxQueue: an out int and a bool return.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AmountInTxQueue(out int amount);
        
        /// <summary>
        /// data is an In ref Array, so it is marshaled into the component only. The packet type is
        /// passed as an enum, and the int return is the component's.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int WriteData([global::System.Runtime.InteropServices.InAttribute()] ref System.Array data, [global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.SerialPortPacketType packetType);
        
        /// <summary>
        /// oMask is a byte, so it holds 8 bits.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsOMaskSupported([global::System.Runtime.InteropServices.InAttribute()] byte oMask);
        
        /// <summary>
        /// Takes one byte mask and returns a bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetIOByOMask([global::System.Runtime.InteropServices.InAttribute()] byte oMask);
        
        /// <summary>
        /// state is a byte covering 8 bits at once.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetPinsState([global::System.Runtime.InteropServices.InAttribute()] byte state);
        
        /// <summary>
        /// The mask is a byte, 0 to 255.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetPins([global::System.Runtime.InteropServices.InAttribute()] byte mask);
        
        /// <summary>
        /// Takes the same byte mask shape as SetPins.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ClearPins([global::System.Runtime.InteropServices.InAttribute()] byte mask);
        
        /// <summary>
        /// state is an out byte written by the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetPinsState(out byte state);
        
        /// <summary>
        /// Has the same float-in, bool-out signature as SetTxDelay, so a call to the wrong one
        /// still compiles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetReallyTxDelay([global::System.Runtime.InteropServices.InAttribute()] float txDelay);
        
        /// <summary>
        /// Same signature as WriteData, with data as an In ref Array and the packet type sent
        /// alongside.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int WriteDataEx([global::System.Runtime.InteropServices.InAttribute()] ref System.Array data, [global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.SerialPortPacketType packetType);
        
        /// <summary>
        /// This explicit implementation is reachable only through an IScanMaster reference. It is
        /// not virtual, so a derived class cannot override it the way it can the public Open.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.Open([global::System.Runtime.InteropServices.InAttribute()] int baudrate);
        
        /// <summary>
        /// Reached only when Close is called on an IScanMaster reference; a call on the class
        /// variable goes to the public Close.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.Close();
        
        /// <summary>
        /// Explicit counterpart of IsOpen, chosen by the reference's static type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.IsOpen();
        
        /// <summary>
        /// Same out-int shape as the public GetBaudrate, reached only through IScanMaster.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.GetBaudrate(out int baudrate);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.GetRealBaudrate(out float baudrate);
        
        /// <summary>
        /// Explicit counterpart of SetBaudrate; casting the object to IScanMaster selects it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.SetBaudrate([global::System.Runtime.InteropServices.InAttribute()] int baudrate);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.GetParity(out DiscoAPILib.SerialPortParity parity);
        
        /// <summary>
        /// Explicit counterpart of the public SetParity, with the same enum argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.SetParity([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.SerialPortParity parity);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.GetTxDelay(out float txDelay);
        
        /// <summary>
        /// Explicit counterpart of SetTxDelay, reached only through IScanMaster.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.SetTxDelay([global::System.Runtime.InteropServices.InAttribute()] float txDelay);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.GetOptions(out DiscoAPILib.SerialPortOptions options);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.SetOptions([global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.SerialPortOptions options);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.IsBreak();
        
        /// <summary>
        /// Explicit SetBreak with the same virtualMode flag as the public one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.SetBreak([global::System.Runtime.InteropServices.InAttribute()] bool virtualMode);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.ClearBreak([global::System.Runtime.InteropServices.InAttribute()] bool virtualMode);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.AmountInRxQueue(out int amount);
        
        /// <summary>
        /// Explicit ReadData: data is an out Array here too, so the caller's variable receives the
        /// array produced by the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int DiscoAPILib.IScanMaster.ReadData(out System.Array data, [global::System.Runtime.InteropServices.InAttribute()] int timeOut);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.AmountInTxQueue(out int amount);
        
        /// <summary>
        /// Explicit WriteData with the same In ref Array and packet type as the public member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int DiscoAPILib.IScanMaster.WriteData([global::System.Runtime.InteropServices.InAttribute()] ref System.Array data, [global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.SerialPortPacketType packetType);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.IsOMaskSupported([global::System.Runtime.InteropServices.InAttribute()] byte oMask);
        
        /// <summary>
        /// Explicit counterpart of SetIOByOMask, taking the same byte mask.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.SetIOByOMask([global::System.Runtime.InteropServices.InAttribute()] byte oMask);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.SetPinsState([global::System.Runtime.InteropServices.InAttribute()] byte state);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.SetPins([global::System.Runtime.InteropServices.InAttribute()] byte mask);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.ClearPins([global::System.Runtime.InteropServices.InAttribute()] byte mask);
        
        /// <summary>
        /// Explicit GetPinsState: state is an out byte, as in the public one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.GetPinsState(out byte state);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DiscoAPILib.IScanMaster.SetReallyTxDelay([global::System.Runtime.InteropServices.InAttribute()] float txDelay);

        /// <summary>
        /// The last explicit member; like the others it is not virtual and is reachable only
        /// through IScanMaster.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int DiscoAPILib.IScanMaster.WriteDataEx([global::System.Runtime.InteropServices.InAttribute()] ref System.Array data, [global::System.Runtime.InteropServices.InAttribute()] DiscoAPILib.SerialPortPacketType packetType);
        
        /// <summary>
        /// Returns a bool read from the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsScanMasterAPISpecifyed();
        
        /// <summary>
        /// Takes no arguments and returns the component's bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetCurrentPinsState();
        
        /// <summary>
        /// enable is an int rather than a bool, so any int value reaches the component unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetPower([global::System.Runtime.InteropServices.InAttribute()] int enable);
        
        /// <summary>
        /// Like SetPower, takes an int flag, not a bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetProgramEn([global::System.Runtime.InteropServices.InAttribute()] int enable);
        
        /// <summary>
        /// Returns a bool read from the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsPower();
        
        /// <summary>
        /// Returns a bool read from the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsProgramEn();
        
        /// <summary>
        /// Two bools passed by position, enabled first and deferCurrentError second; swapping them
        /// compiles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetCurrentProtection([global::System.Runtime.InteropServices.InAttribute()] bool enabled, [global::System.Runtime.InteropServices.InAttribute()] bool deferCurrentError);
        
        /// <summary>
        /// Takes an int enable flag, like SetPower.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetQ1([global::System.Runtime.InteropServices.InAttribute()] int enable);
        
        /// <summary>
        /// Returns a bool read from the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsQ1();
        
        /// <summary>
        /// Returns a bool read from the component on each call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSerialOpen();
        
        /// <summary>
        /// The rate is an int and the two clock flags are bools in ckPol, ckPha order. All three go
        /// in, and a bool comes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool OpenSerial([global::System.Runtime.InteropServices.InAttribute()] int baudrate, [global::System.Runtime.InteropServices.InAttribute()] bool ckPol, [global::System.Runtime.InteropServices.InAttribute()] bool ckPha);
        
        /// <summary>
        /// Takes and returns nothing; any failure surfaces only as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseSerial();
        
        /// <summary>
        /// One bool level goes in and a bool result comes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SerialSetCSLevel([global::System.Runtime.InteropServices.InAttribute()] bool csLevel);
        
        /// <summary>
        /// Takes no arguments and returns the component's bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SerialSendStart();
        
        /// <summary>
        /// Same shape as SerialSendStart.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SerialSendStop();
        
        /// <summary>
        /// txData and txBitCount are bytes sent in, and exchangeAck is a bool sent in. rxData,
        /// rxBitCount and nonAckBit are out values, so callers need not initialize them and read
        /// them after the call. The bool return is reported separately from them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SerialExchangeData([global::System.Runtime.InteropServices.InAttribute()] byte txData, [global::System.Runtime.InteropServices.InAttribute()] byte txBitCount, out byte rxData, out byte rxBitCount, [global::System.Runtime.InteropServices.InAttribute()] bool exchangeAck, out bool nonAckBit);
    }
}
