/*
 * Declares .NET views of native COM objects so managed code can drive the device library. The
 * objects cover a clocked serial link with chip-select and per-byte exchange, an oscilloscope with
 * streaming, triggering and per-channel data, a creatable multiscope class, a synchronizer, and
 * serial ports, one of them extended with pin and power calls. No member has a managed body: the
 * runtime forwards each call to the native object, so all behavior lives there. Casting a COM
 * object to one of these interfaces queries it for that interface's GUID, and each method's
 * position in its declaration fixes its vtable slot. The enums carry the integer codes passed
 * across that boundary.
 */
namespace DiscoAPILib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Marked dual in its type-library flags but declared IUnknown-based, so managed calls go
    /// through the vtable in the order written here; the DispIds run consecutively in the same
    /// order and only serve late-bound callers. No method uses PreserveSig, so a failing HRESULT is
    /// thrown as a COMException and each declared return value is the native out-retval.
    /// </summary>
    [GuidAttribute("E50F9385-F34C-47C3-A020-BEB6274F7A45")]
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface ISerial {
        
        [DispIdAttribute(1610678272)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsSerialOpen();
        
        /// <summary>
        /// The baud rate and the two clock flags are in-only values copied to the native side. The
        /// returned bool is separate from the HRESULT, so a false result and a thrown COMException
        /// are two different outcomes a caller has to handle.
        /// </summary>
        [DispIdAttribute(1610678273)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool OpenSerial([InAttribute()] int baudrate, [InAttribute()] bool ckPol, [InAttribute()] bool ckPha);
        
        [DispIdAttribute(1610678274)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseSerial();
        
        /// <summary>
        /// Takes the chip-select level as a plain bool; like the other bool-returning members here,
        /// the result comes back as a retval rather than as an exception.
        /// </summary>
        [DispIdAttribute(1610678275)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SerialSetCSLevel([InAttribute()] bool csLevel);
        
        /// <summary>
        /// SerialSendStart and SerialSendStop sit in adjacent slots ahead of SerialExchangeData; it
        /// is their slot positions, not their names, that bind them to the native methods.
        /// </summary>
        [DispIdAttribute(1610678276)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SerialSendStart();
        
        [DispIdAttribute(1610678277)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SerialSendStop();
        
        /// <summary>
        /// Each call moves at most one byte in each direction, with the bit count passed separately
        /// as a byte, so a longer transfer takes one call per byte. rxData, rxBitCount and
        /// nonAckBit are filled by the native side, and exchangeAck is the only flag sent in
        /// besides the data.
        /// </summary>
        [DispIdAttribute(1610678278)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SerialExchangeData([InAttribute()] byte txData, [InAttribute()] byte txBitCount, out byte rxData, out byte rxBitCount, [InAttribute()] bool exchangeAck, out bool nonAckBit);
    }
    
    /// <summary>
    /// IUnknown-only with no DispIds, so only early-bound vtable calls reach it and member order is
    /// the whole contract. Many setters return void, so their only failure signal is a COMException
    /// raised from the HRESULT.
    /// </summary>
    [GuidAttribute("CB06683A-8E13-4DC2-B2D5-B00C893684AE")]
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOscilloscope {
        
        /// <summary>
        /// The native BSTR result is turned into a managed string by the marshaler, which also
        /// frees the BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSynchroGUID();
        
        /// <summary>
        /// Passed as a BSTR by reference, but InAttribute restricts marshaling to the inbound
        /// direction, so the caller's string variable is not updated from the native side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetSynchroGUID([InAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string synchroGUID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearSynchroEvent();
        
        /// <summary>
        /// Paired with ClearStreamingPause in the next slot; both take no arguments and report
        /// nothing back except through an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetStreamingPause();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearStreamingPause();
        
        /// <summary>
        /// The part size is an int; whether the value is accepted comes back as the bool result
        /// instead of an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetStreamDataPartSize([InAttribute()] int dataPartSize);
        
        /// <summary>
        /// Both buffer sizes go in one call as plain ints, with no result, so a rejected value can
        /// only surface as a COMException.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetStreamingBuffersOptions([InAttribute()] int preBufferSize, [InAttribute()] int synchroBufferSize);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetStreamingDataOptions([InAttribute()] bool waitForFullPreBuffer);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartStreamingData();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestartStreaming();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopStreaming();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsSynchro();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsDataReady();
        
        /// <summary>
        /// Both indexes come back as out ints alongside the bool result, so one call yields the
        /// pre-buffer start and the synchro position together.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetSynchroIndexes(out int preBufferStartIndex, out int synchroIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetSampleCount();
        
        /// <summary>
        /// The Array is marshaled as a SAFEARRAY in both directions, so its contents are copied
        /// back after the call, and bufferSize is likewise passed in and read back. The channel is
        /// an ordinary by-value argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetChannelData([InAttribute()] [OutAttribute()] Array buffer, [InAttribute()] [OutAttribute()] ref int bufferSize, Channel Channel);
        
        /// <summary>
        /// Returns one sample per call, so reading n samples this way costs n crossings into native
        /// code, where GetChannelData or GetChannelDataArray fetch a block at once.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetChannelSample(int index, Channel Channel);
        
        /// <summary>
        /// The managed signature carries a single double by reference, so only that one location's
        /// address reaches the native side; from and bufferLength are the only range information it
        /// gets, and the int result comes back separately.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetChannelDataArray([InAttribute()] Channel Channel, out double buffer, [InAttribute()] int from, [InAttribute()] int bufferLength);
        
        /// <summary>
        /// Mirrors GetChannelDataArray in the write direction: one double passed by reference with
        /// InAttribute, plus the start index and length that bound the range.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetChannelDataArray([InAttribute()] Channel Channel, [InAttribute()] ref double buffer, [InAttribute()] int from, [InAttribute()] int bufferLength);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetVoltage(Channel Channel);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetImmediateTriggerMode();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDependedTriggerMode();
        
        /// <summary>
        /// Same shape as MultiscopeClass.SetTrigger except that the channel is chosen by the
        /// Channel enum instead of an int index; triggerValue is a double whose meaning depends on
        /// the OscTriggerType passed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetTrigger([InAttribute()] Channel Channel, [InAttribute()] OscTriggerType trigger, [InAttribute()] double triggerValue);
        
        /// <summary>
        /// Takes the OnOff enum rather than a bool, so the integer sent is the enum's value (Off 0,
        /// On 1).
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetChannelOnOff([InAttribute()] Channel Channel, [InAttribute()] OnOff OnOff);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPipeMode([InAttribute()] PipeMode mode);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPipeBufferSize([InAttribute()] int size);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UseTrigger([InAttribute()] bool UseTrigger);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTriggerEdge([InAttribute()] TriggerEdge edge);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTriggerSource([InAttribute()] TriggerSource src);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTriggerType([InAttribute()] TriggerType type);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTriggerLevel([InAttribute()] Channel Channel, [InAttribute()] double level);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDiffTriggerLevel([InAttribute()] double level);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UseExtrenalClock([InAttribute()] bool extClock);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTimerMultiplier([InAttribute()] TimerMultiplier multiplier);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTimeBase([InAttribute()] double timeBase);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSamplingFrequency([InAttribute()] double samplingFrequency);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetChannelMaxGain([InAttribute()] Channel Channel, [InAttribute()] double voltage);
        
        /// <summary>
        /// Returns the mark through an out int with a void result, whereas
        /// MultiscopeClass.GetSyncMark returns it directly; GetMarkCount gives the count for the
        /// same channel.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSyncMark([InAttribute()] Channel Channel, [InAttribute()] int MarkIndex, out int mark);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSyncMark([InAttribute()] Channel Channel, [InAttribute()] int MarkIndex, [InAttribute()] int mark);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetMarkCount([InAttribute()] Channel Channel, out int markCount);
        
        /// <summary>
        /// One double per call, with StatParam choosing which statistic of the channel is returned.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetChannelStatParam([InAttribute()] StatParam StatParam, [InAttribute()] Channel Channel);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetChannelSyncSkip([InAttribute()] Channel Channel, [InAttribute()] int syncSkip);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDecimation([InAttribute()] Decimation Decimation);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReSync();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearData();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetChannelClosed([InAttribute()] Channel Channel, [InAttribute()] bool closed);
    }
    
    /// <summary>
    /// A creatable coclass: because of ComImport and this GUID, new MultiscopeClass() asks COM to
    /// create the native object, and that throws a COMException if the class is not registered on
    /// the machine. Members are extern and virtual, carry the DispIds 4, 5, 6, 7, 8, 11 and 13, and
    /// are bound to the native object rather than to managed code.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("98FF8CF9-1AA7-4E99-AA8D-4AF8CFC18673")]
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class MultiscopeClass : IMultiscope, Multiscope {
        
        /// <summary>
        /// Both indexes are plain ints and one value comes back per call, so reading a full trace
        /// takes one call per channel and sample pair.
        /// </summary>
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetValue(int ChannelIndex, int SampleIndex);
        
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Run();
        
        /// <summary>
        /// DeviceCount is passed as a plain int; the bool result reports the native outcome
        /// separately from any HRESULT exception.
        /// </summary>
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Init([InAttribute()] int DeviceCount);
        
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Stop();
        
        [DispIdAttribute(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Uninit();
        
        /// <summary>
        /// Returns the mark directly as the int result, unlike IOscilloscope.GetSyncMark, which
        /// uses an out parameter and a channel.
        /// </summary>
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetSyncMark([InAttribute()] int MarkIndex);
        
        /// <summary>
        /// Selects the channel by int index, where IOscilloscope.SetTrigger uses the Channel enum;
        /// trigger and triggerValue are passed the same way in both.
        /// </summary>
        [DispIdAttribute(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetTrigger([InAttribute()] int ChannelIndex, [InAttribute()] OscTriggerType trigger, [InAttribute()] double triggerValue);
    }
    
    /// <summary>
    /// IUnknown-based, so only vtable calls reach it. Its first two members share names and
    /// signatures with IOscilloscope's, yet occupy this interface's own slots, so a call through
    /// one interface never reaches the other's method.
    /// </summary>
    [GuidAttribute("F3F2311F-72D1-4F96-8E80-FDA2CAF6C372")]
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISynchronizer {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSynchroGUID();
        
        /// <summary>
        /// Same marshaling as IOscilloscope.SetSynchroGUID: the string travels as a BSTR by
        /// reference, and InAttribute keeps any native change from being copied back.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetSynchroGUID([InAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string synchroGUID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsSynchroEvent();
        
        /// <summary>
        /// SetSynchroEvent sends an index as a plain int, and GetSynchroEvent in the next slot
        /// hands an index back through an out int; both report through a bool result as well.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetSynchroEvent([InAttribute()] int synchroIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetSynchroEvent(out int synchroIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearSynchroEvent();
        
        /// <summary>
        /// IsPause, SetPause and ClearPause fill the last three slots; the setters return nothing,
        /// so a failure shows only as a COMException.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsPause();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPause();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearPause();
    }
    
    /// <summary>
    /// IUnknown-based serial port interface, so the order of these 27 members is their vtable
    /// layout. Most members return a bool result plus out values, while ReadData, WriteData and
    /// WriteDataEx return an int.
    /// </summary>
    [GuidAttribute("92108E26-E773-4B46-A863-9915711A0409")]
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISerialPort {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Open([InAttribute()] int baudrate);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Close();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsOpen();
        
        /// <summary>
        /// GetBaudrate returns the int rate, while GetRealBaudrate in the next slot returns a
        /// float, so the two can differ by the fractional part.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetBaudrate(out int baudrate);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetRealBaudrate(out float baudrate);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetBaudrate([InAttribute()] int baudrate);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetParity(out SerialPortParity parity);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetParity([InAttribute()] SerialPortParity parity);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetTxDelay(out float txDelay);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetTxDelay([InAttribute()] float txDelay);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetOptions(out SerialPortOptions options);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetOptions([InAttribute()] SerialPortOptions options);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsBreak();
        
        /// <summary>
        /// SetBreak and ClearBreak both take a virtualMode flag and report through a bool; IsBreak
        /// queries the state without arguments.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetBreak([InAttribute()] bool virtualMode);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ClearBreak([InAttribute()] bool virtualMode);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AmountInRxQueue(out int amount);
        
        /// <summary>
        /// The out Array is a SAFEARRAY created on the native side and turned into a managed array,
        /// so the caller does not preallocate it; the int result is returned separately from it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ReadData(out Array data, [InAttribute()] int timeOut);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AmountInTxQueue(out int amount);
        
        /// <summary>
        /// The data is a SAFEARRAY passed by reference, but InAttribute makes it inbound only, so
        /// the caller's array is not replaced or updated. The int result and packetType are
        /// independent of the array.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int WriteData([InAttribute()] ref Array data, [InAttribute()] SerialPortPacketType packetType);
        
        /// <summary>
        /// Both the query and the setter take a single byte mask, so at most eight bits can be
        /// named in one call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsOMaskSupported([InAttribute()] byte oMask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetIOByOMask([InAttribute()] byte oMask);
        
        /// <summary>
        /// The pin calls all work on one byte: SetPinsState sends a whole state, SetPins and
        /// ClearPins take a mask, and GetPinsState reads the state back through an out byte.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetPinsState([InAttribute()] byte state);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetPins([InAttribute()] byte mask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ClearPins([InAttribute()] byte mask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetPinsState(out byte state);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetReallyTxDelay([InAttribute()] float txDelay);
        
        /// <summary>
        /// Same signature as WriteData but a distinct later slot, so the two are bound to different
        /// native methods.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int WriteDataEx([InAttribute()] ref Array data, [InAttribute()] SerialPortPacketType packetType);
    }
    
    /// <summary>
    /// Extends ISerialPort, but COM interop builds this interface's vtable only from its own
    /// declarations. That is why all 27 base members are redeclared with new, in the same order,
    /// ahead of the members specific to this interface; removing or reordering one shifts every
    /// later slot and sends calls to the wrong native method.
    /// </summary>
    [GuidAttribute("FEFCD83F-205A-49C0-8E95-DFCFD6DCD8D3")]
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IScanMaster : ISerialPort {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool Open([InAttribute()] int baudrate);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool Close();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool IsOpen();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool GetBaudrate(out int baudrate);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool GetRealBaudrate(out float baudrate);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool SetBaudrate([InAttribute()] int baudrate);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool GetParity(out SerialPortParity parity);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool SetParity([InAttribute()] SerialPortParity parity);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool GetTxDelay(out float txDelay);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool SetTxDelay([InAttribute()] float txDelay);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool GetOptions(out SerialPortOptions options);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool SetOptions([InAttribute()] SerialPortOptions options);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool IsBreak();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool SetBreak([InAttribute()] bool virtualMode);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool ClearBreak([InAttribute()] bool virtualMode);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool AmountInRxQueue(out int amount);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int ReadData(out Array data, [InAttribute()] int timeOut);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool AmountInTxQueue(out int amount);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int WriteData([InAttribute()] ref Array data, [InAttribute()] SerialPortPacketType packetType);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool IsOMaskSupported([InAttribute()] byte oMask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool SetIOByOMask([InAttribute()] byte oMask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool SetPinsState([InAttribute()] byte state);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool SetPins([InAttribute()] byte mask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool ClearPins([InAttribute()] byte mask);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool GetPinsState(out byte state);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool SetReallyTxDelay([InAttribute()] float txDelay);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int WriteDataEx([InAttribute()] ref Array data, [InAttribute()] SerialPortPacketType packetType);
        
        /// <summary>
        /// First member beyond the 27 redeclared ones; this and everything after it map to slots
        /// that follow the inherited layout.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsScanMasterAPISpecifyed();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetCurrentPinsState();
        
        /// <summary>
        /// SetPower, SetProgramEn and SetQ1 take an int rather than a bool, so the integer given is
        /// passed through unchanged, while IsPower, IsProgramEn and IsQ1 return bools.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetPower([InAttribute()] int enable);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetProgramEn([InAttribute()] int enable);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsPower();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsProgramEn();
        
        /// <summary>
        /// Both flags are passed as separate bools in one call, and the result comes back as a
        /// bool.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetCurrentProtection([InAttribute()] bool enabled, [InAttribute()] bool deferCurrentError);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SetQ1([InAttribute()] int enable);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsQ1();
    }
    
    /// <summary>
    /// Explicit values pin each name to its integer, so adding a member must not renumber the
    /// existing ones.
    /// </summary>
    public enum LanReadingMode : int {
        Buff8M = 0,
        Buff6M = 1,
        Buff4M = 2,
        Buff3M = 3,
        Buff2M = 4,
        Buff1M = 5,
        LanPipe = 6,
    }
    
    /// <summary>
    /// Used by SetChannelOnOff. Off is 0, so default(OnOff) is Off; a C# enum can also hold an
    /// undefined value such as (OnOff)2, and that integer would be passed through unchecked.
    /// </summary>
    public enum OnOff : int {
        Off = 0,
        On = 1,
    }
    
    /// <summary>
    /// Shared by IOscilloscope.SetTrigger and MultiscopeClass.SetTrigger. Never is 0 and is
    /// therefore the default value, so an unset field of this type selects Never rather than
    /// Immediate.
    /// </summary>
    public enum OscTriggerType : int {
        Never = 0,
        Immediate = 1,
        AbsoluteRisingEdge = 2,
        AbsoluteFallingEdge = 3,
        DifferentialRisingEdge = 4,
        DifferentialFallingEdge = 5,
        AbsoluteRisingSigma = 6,
        AbsoluteFallingSigma = 7,
        AbsoluteBothSigma = 8,
        BusARisingEdge = 9,
        BusAFallingEdge = 10,
    }
    
    /// <summary>
    /// Passed to SetPipeMode; Buff is 0 and so is the default.
    /// </summary>
    public enum PipeMode : int {
        Buff = 0,
        Pipe = 1,
    }
    
    /// <summary>
    /// Used by ISerialPort.GetOptions and SetOptions. The type has no Flags attribute, so combining
    /// values is not declared here.
    /// </summary>
    public enum SerialPortOptions : int {
        NoneOptions = 0,
        Receive9thBit = 1,
        UARTViaCAN = 2,
    }
    
    /// <summary>
    /// Chooses how WriteData and WriteDataEx send a packet; Normal is 0 and so is the default.
    /// </summary>
    public enum SerialPortPacketType : int {
        Normal = 0,
        FastIni = 1,
    }
    
    /// <summary>
    /// Used by GetParity and SetParity; NoneParity is 0, so a default value means no parity.
    /// </summary>
    public enum SerialPortParity : int {
        NoneParity = 0,
        Even = 1,
        Odd = 2,
        mark = 3,
        Space = 4,
    }
    
    /// <summary>
    /// Selects what GetChannelStatParam returns. Values 0 to 3 are Avg, Sigma, Min and Max, and 4
    /// to 7 are the Noise versions in the same order, so adding 4 maps each plain statistic to its
    /// noise counterpart; for example, StatMin 2 plus 4 gives StatNoiseMin 6.
    /// </summary>
    public enum StatParam : int {
        StatAvg = 0,
        StatSigma = 1,
        StatMin = 2,
        StatMax = 3,
        StatNoiseAvg = 4,
        StatNoiseSigma = 5,
        StatNoiseMin = 6,
        StatNoiseMax = 7,
    }
    
    /// <summary>
    /// Passed to SetTimerMultiplier. HzX10 is 0, so a default or unset value means HzX10, not HzX1.
    /// </summary>
    public enum TimerMultiplier : int {
        HzX10 = 0,
        HzX1 = 1,
    }
    
    /// <summary>
    /// Passed to SetTriggerEdge; Falling is 0, so an unset edge value means Falling.
    /// </summary>
    public enum TriggerEdge : int {
        Falling = 0,
        Rising = 1,
    }
}
