/*
 * Declares managed wrappers for CarAPILib COM classes: a gateway exchange, group and unit
 * executors, an ISO 15765 connection controller and an ISO-TP exchange. Each class is marked
 * ComImport, so constructing one with new asks COM to create the object whose CLSID is the class's
 * Guid attribute. Every extern member has its body supplied by the runtime, which forwards the
 * call to that COM object. Public members and explicit IExchange, IConnectionControl or
 * IDiagnosticsDeviceSupport members reach the same object through different interfaces. Events on
 * classes that name a ComSourceInterfaces source are bridged by the runtime to that outgoing COM
 * interface.
 */
namespace CarAPILib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>The CoExchangeGateClass class provides access to the IExchange, IExchangeGate, and CoExchangeGate interfaces.</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B83D1A25-B433-45DC-81B6-0CF00B33888B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class CoExchangeGateClass : IExchangeGate, CoExchangeGate, IExchange
    {
        /// <param name="diagnostics" Type="">
        /// <para>[in]</para>
        ///</param>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AttachDiagnostics(IDiagnosticsDevice diagnostics);
        
        /// <summary>
        /// DispIds 1 to 4 group the diagnostics members. Late-bound IDispatch callers find a member
        /// by this number, not by its name, so the value must stay in step with the COM type
        /// library.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsDiagnosticsAttached();
        
        /// <summary>
        /// The order of the MethodImpl and DispId attributes varies across this file and has no
        /// effect. Only the DispId value matters to late-bound callers, and MethodImpl marks the
        /// body as supplied by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void DetachDiagnostics();
        
        /// <summary>
        /// The device comes back from COM as an interface pointer wrapped by the runtime. A null
        /// pointer from the COM side reaches managed code as null, so callers should check the
        /// result before using it.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDiagnosticsDevice GetDiagnostics();
        
        /// <summary>
        /// Returns a bool the caller has to check. Whether listening is active can be read from the
        /// Listening property, but that property is reachable only through an IExchange reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern bool StartListening();
        
        /// <summary>
        /// IDs 5 and 6 follow the diagnostics block. The next ID this class uses is 12 for
        /// IsEqualSettings, and the Fire_ members take 15 and 16.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool StopListening();
        
        /// <param name="exchangeObj" Type="">
        /// <para>[in]</para>
        ///</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern bool IsEqualSettings(IExchange exchangeObj);
        
        /// <param name="exchangeData" Type="">
        /// <para>[in]</para>
        ///</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        public virtual extern void Fire_OnRequest(IExchangeData exchangeData);
        
        /// <param name="exchangeData" Type="">
        /// <para>[in]</para>
        ///</param>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Fire_OnResponse(IExchangeData exchangeData);
        
        /// <param name="diagnostics" Type="">
        /// <para>[in]</para>
        ///</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.AttachDiagnostics(IDiagnosticsDevice diagnostics);
        
        /// <summary>
        /// The explicit IExchange members carry no DispId. They are reached only when the object is
        /// held as an IExchange, and the call then goes through the COM object's IExchange
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.IsDiagnosticsAttached();
        
        /// <summary>
        /// Same operation as the public DetachDiagnostics, exposed again here so the class
        /// satisfies IExchange.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IExchange.DetachDiagnostics();
        
        /// <summary>
        /// Returns the same kind of wrapped device pointer as the public GetDiagnostics above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern IDiagnosticsDevice IExchange.GetDiagnostics();
        
        /// <summary>
        /// Explicit counterpart of the public StartListening, used when the caller holds an
        /// IExchange.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.StartListening();
        
        /// <summary>
        /// Explicit counterpart of the public StopListening; see Listening below for the state it
        /// affects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.StopListening();
        
        /// <param name="exchangeObj" Type="">
        /// <para>[in]</para>
        ///</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.IsEqualSettings(IExchange exchangeObj);
        
        /// <summary>
        /// Read-only, and the class has no public Listening member, so code holding a
        /// CoExchangeGateClass must cast to IExchange to read it.
        /// </summary>
        extern bool IExchange.Listening
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The lowercase name is kept as declared by IExchange. An explicit implementation must
        /// match the interface member's name exactly, so renaming it here alone would stop the
        /// class compiling.
        /// </summary>
        extern IExchangeStorage IExchange.exchangeStorage
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Settings travel as an XML DOM node in both directions. The setter passes the node to COM
        /// as a plain interface pointer, in only, as its attributes state.
        /// </summary>
        extern IXMLDOMNode IExchange.SettingsAsXML
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Returns the executor typed as the CoSequenceExecutor coclass interface, not as a
        /// concrete class, so it is used through that interface.
        /// </summary>
        extern CoSequenceExecutor IExchange.SequenceExecutor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Read-only, in the same form as SequenceExecutor above.
        /// </summary>
        extern CoEmulatorExecutor IExchange.EmulatorExecutor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Unlike CurrentTime below, this value also has a setter. The setter's [In] attribute
        /// sends the double to COM without copying anything back.
        /// </summary>
        extern double IExchange.TimeFromLastSucceedExchange
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read-only double exposed only through IExchange.
        /// </summary>
        extern double IExchange.CurrentTime
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
    
    /// <summary>The CoExchangeGroupExecutorClass class provides access to the CoExchangeGroupExecutor and IExchangeGroupExecutor interfaces.</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6002D2A6-A180-4F88-83A9-234F21B9530D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class CoExchangeGroupExecutorClass : IExchangeGroupExecutor, CoExchangeGroupExecutor
    {
        /// <param name="constants" Type="VARIANT">
        /// <para>[in]</para>
        ///</param>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RecalculateContent(object constants);
        
        /// <param name="ConnectionControl" Type="">
        /// <para>[in]</para>
        ///</param>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Execute(IConnectionControl ConnectionControl);
    }
    
    /// <summary>The CoExchangeUnitExecutorClass class provides access to the CoExchangeUnitExecutor and IExchangeUnitExecutor interfaces.</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("A226CE39-67A8-4A8A-854E-C2DA14499628")]
    [ComImport()]
    public class CoExchangeUnitExecutorClass : IExchangeUnitExecutor, CoExchangeUnitExecutor
    {
        /// <param name="constants" Type="VARIANT">
        /// <para>[in]</para>
        ///</param>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RecalculateContent(object constants);
        
        /// <param name="ConnectionControl" Type="">
        /// <para>[in]</para>
        ///</param>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Execute(IConnectionControl ConnectionControl);
    }
    
    /// <summary>
    /// Wraps the COM class for ISO 15765 connection control. ComSourceInterfaces names
    /// _IConnectionControlEvents as its event source, with the double null ending the list of
    /// names. Besides its own interfaces, it implements IConnectionControl and
    /// IMultiConnectionControl, so it can be handed to code that expects either.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CarAPILib._IConnectionControlEvents\0\0")]
    [Guid("AEABAD66-D46F-4E1D-8CC1-B32016FE83B4")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class CoISO15765Class : IISO15765, CoISO15765, _IConnectionControlEvents_Event, IConnectionControl, IMultiConnectionControl
    {
        /// <summary>
        /// Connect and Disconnect appear twice: publicly with DispIds 3 and 4, and explicitly for
        /// IConnectionControl. Both forms forward to the same COM object, and the explicit form is
        /// used only through an IConnectionControl reference.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Connect();
        
        /// <summary>
        /// Returns a bool result the caller has to check; the ConnectionState property below
        /// reports the state separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern bool Disconnect();
        
        /// <param name="ecuID" Type="unsigned short">
        /// <para>[in]</para>
        ///</param>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AddECUID(ushort ecuID);
        
        /// <param name="ecuID" Type="unsigned short">
        /// <para>[in]</para>
        ///</param>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveECUID(ushort ecuID);
        
        /// <summary>
        /// The ECU ID members here take ushort, while CoKWP2000Class takes byte. IDs above 255
        /// therefore fit only this class's signatures. DispId 12 is skipped between RemoveECUID and
        /// this member.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearAllECUIDs();
        
        /// <param name="connectionControlObj" Type="">
        /// <para>[in]</para>
        ///</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsPresetSupported(IConnectionControl connectionControlObj);
        
        /// <param name="connectionControlObj" Type="">
        /// <para>[in]</para>
        ///</param>
        /// <param name="presetID" Type="VARIANT">
        /// <para>[in]</para>
        ///</param>
        /// <param name="scriptHostObj" Type="IDispatch*">
        /// <para>[in]</para>
        ///</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AddPreset(IConnectionControl connectionControlObj, object presetID, [MarshalAs(UnmanagedType.IDispatch)] object scriptHostObj);
        
        /// <summary>
        /// Unlike the connection members above, the preset members carry no DispId attribute.
        /// AddPreset takes its preset ID as a VARIANT and its script host as an IDispatch pointer,
        /// and PresetsID passes a VARIANT by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearPresets();
        
        /// <param name="pVal" Type="VARIANT*">
        /// <para>[in,out]</para>
        ///</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PresetsID([In] ref object pVal);
        
        /// <summary>
        /// Read-only. It is reachable only through IConnectionControl, since the class has no
        /// public ProtocolType member.
        /// </summary>
        extern ProtocolType IConnectionControl.ProtocolType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Readable and writable through IConnectionControl. The setter's [In] attribute sends the
        /// enum value to COM only.
        /// </summary>
        extern ConnectionMode IConnectionControl.ConnectionMode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Explicit counterpart of the public Connect, used when the object is held as an
        /// IConnectionControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IConnectionControl.Connect();
        
        /// <summary>
        /// Explicit counterpart of the public Disconnect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IConnectionControl.Disconnect();
        
        /// <summary>
        /// Has a setter as well as a getter. Changes to it relate to the OnChangeConnectionState
        /// event declared at the end of the class.
        /// </summary>
        extern ConnectionState IConnectionControl.ConnectionState
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Read-only double; the lowercase name must stay as IConnectionControl declares it.
        /// </summary>
        extern double IConnectionControl.currentProgress
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Returns the exchange typed as IExchange. CoISOTPClass and CoExchangeGateClass implement
        /// that interface, so the result can be passed to IsEqualSettings or used to attach a
        /// diagnostics device.
        /// </summary>
        extern IExchange IConnectionControl.Exchange
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The setter passes the manager to COM as an interface pointer, in only, matching the form
        /// used for SettingsAsXML.
        /// </summary>
        extern CoSecurityManager IConnectionControl.SecurityManager
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Same shape as IExchange.SettingsAsXML: an XML DOM node read back or handed in as an
        /// interface pointer.
        /// </summary>
        extern IXMLDOMNode IConnectionControl.SettingsAsXML
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Adding a handler makes the runtime connect it to the COM object's
        /// _IConnectionControlEvents source, and removing it disconnects it.
        /// </summary>
        public virtual extern event _IConnectionControlEvents_OnChangeConnectionStateEventHandler OnChangeConnectionState;
        /// <summary>
        /// ECU finder notifications arrive through the same event source as connection-state
        /// changes.
        /// </summary>
        public virtual extern event _IConnectionControlEvents_OnECUFinderEventEventHandler OnECUFinderEvent;
    }
    
    /// <summary>The CoISOTPClass class provides access to the IISOTP, CoISOTP, and _IExchangeEvents_Event interfaces.</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CarAPILib._IExchangeEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("2B299CDB-A795-4A1C-8F05-C600EE8023E5")]
    [ComImport()]
    public class CoISOTPClass : IISOTP, CoISOTP, _IExchangeEvents_Event, IExchange, IDiagnosticsDeviceSupport
    {
        /// <param name="diagnostics" Type="">
        /// <para>[in]</para>
        ///</param>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AttachDiagnostics(IDiagnosticsDevice diagnostics);
        
        /// <summary>
        /// Uses the same DispIds 1 to 6 and 12 as CoExchangeGateClass for the shared IExchange
        /// operations, so a late-bound caller can use one set of IDs for both classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern bool IsDiagnosticsAttached();
        
        /// <summary>
        /// Public form of DetachDiagnostics. The same operation is exposed explicitly twice more,
        /// for IExchange and for IDiagnosticsDeviceSupport.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DetachDiagnostics();
        
        /// <summary>
        /// Returns a wrapped interface pointer; a null pointer from COM arrives as null.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDiagnosticsDevice GetDiagnostics();
        
        /// <summary>
        /// Returns a bool the caller has to check; the IExchange.Listening property reports the
        /// resulting state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern bool StartListening();
        
        /// <summary>
        /// Stops what StartListening began, with DispId 6 to match the other IExchange classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern bool StopListening();
        
        /// <param name="exchangeObj" Type="">
        /// <para>[in]</para>
        ///</param>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqualSettings(IExchange exchangeObj);
        
        /// <param name="baudrate" Type="double">
        /// <para>[in]</para>
        ///</param>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsExchangeBaudrateSupported(double baudrate);
        
        /// <summary>
        /// DispIds 20 to 23 belong to the ISO-TP operations, while CoKWP2000ExchangeClass uses 22
        /// to 26 for members with similar names. IDs must not be copied between the two classes.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TerminateSequence();
        
        /// <param name="packet" Type="">
        /// <para>[in]</para>
        ///</param>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IGeneralExchangeData SendPacket(IISOTPPacket packet);
        
        /// <param name="requestPacket" Type="">
        /// <para>[in]</para>
        ///</param>
        /// <param name="responsePacket" Type="">
        /// <para>[in,out]</para>
        ///</param>
        /// <param name="failsAtNegativeResponse" Type="VARIANT_BOOL">
        /// <para>[in]</para>
        ///</param>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ExchangePackets(IISOTPPacket requestPacket, out IISOTPPacket responsePacket, bool failsAtNegativeResponse);
        
        /// <param name="sequence" Type="">
        /// <para>[in]</para>
        ///</param>
        /// <param name="taskID" Type="VARIANT">
        /// <para>[in]</para>
        ///</param>
        /// <param name="waitForCompletion" Type="VARIANT_BOOL">
        /// <para>[in]</para>
        ///</param>
        /// <param name="targetID" Type="unsigned short">
        /// <para>[in]</para>
        ///</param>
        /// <param name="sourceID" Type="unsigned short">
        /// <para>[in]</para>
        ///</param>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ProcessSequence(IExchangeStorage sequence, object taskID, bool waitForCompletion, ushort targetID, ushort sourceID);
        
        /// <param name="diagnostics" Type="">
        /// <para>[in]</para>
        ///</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.AttachDiagnostics(IDiagnosticsDevice diagnostics);
        
        /// <summary>
        /// Explicit IExchange members carry no DispId and are reached only through an IExchange
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.IsDiagnosticsAttached();
        
        /// <summary>
        /// Explicit counterpart of the public DetachDiagnostics.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IExchange.DetachDiagnostics();
        
        /// <summary>
        /// Explicit counterpart of the public GetDiagnostics.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern IDiagnosticsDevice IExchange.GetDiagnostics();
        
        /// <summary>
        /// Explicit counterpart of the public StartListening.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.StartListening();
        
        /// <summary>
        /// Explicit counterpart of the public StopListening.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.StopListening();
        
        /// <param name="exchangeObj" Type="">
        /// <para>[in]</para>
        ///</param>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.IsEqualSettings(IExchange exchangeObj);
        
        /// <summary>
        /// There is no public Listening member, so callers must cast to IExchange to read it.
        /// </summary>
        extern bool IExchange.Listening
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The lowercase name is required by IExchange for the explicit implementation to compile.
        /// </summary>
        extern IExchangeStorage IExchange.exchangeStorage
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The XML settings node is read back or handed in as a COM interface pointer.
        /// </summary>
        extern IXMLDOMNode IExchange.SettingsAsXML
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Typed as the CoSequenceExecutor coclass interface.
        /// </summary>
        extern CoSequenceExecutor IExchange.SequenceExecutor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Typed as the CoEmulatorExecutor coclass interface.
        /// </summary>
        extern CoEmulatorExecutor IExchange.EmulatorExecutor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Settable as well as readable, unlike CurrentTime below.
        /// </summary>
        extern double IExchange.TimeFromLastSucceedExchange
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read-only double available only through IExchange.
        /// </summary>
        extern double IExchange.CurrentTime
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The diagnostics operations are implemented a third time for IDiagnosticsDeviceSupport. A
        /// caller holding only that narrower interface can attach, query or detach a device without
        /// knowing the exchange type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IDiagnosticsDeviceSupport.AttachDiagnostics(IDiagnosticsDevice diagnostics);
        
        /// <summary>
        /// Explicit counterpart of IsDiagnosticsAttached, used when the object is held as an
        /// IDiagnosticsDeviceSupport.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IDiagnosticsDeviceSupport.IsDiagnosticsAttached();
        
        /// <summary>
        /// Explicit counterpart of DetachDiagnostics, used through an IDiagnosticsDeviceSupport
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDiagnosticsDeviceSupport.DetachDiagnostics();
        
        /// <summary>
        /// Returns the attached device through the IDiagnosticsDeviceSupport view of the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern IDiagnosticsDevice IDiagnosticsDeviceSupport.GetDiagnostics();

        /// <summary>
        /// Handlers are connected by the runtime to the _IExchangeEvents source named in
        /// ComSourceInterfaces.
        /// </summary>
        public virtual extern event _IExchangeEvents_OnRequestEventHandler OnRequest;
        /// <summary>
        /// Response notifications come through the same _IExchangeEvents source as OnRequest.
        /// </summary>
        public virtual extern event _IExchangeEvents_OnResponseEventHandler OnResponse;
        /// <summary>
        /// A third event on the same source, for busy-repeat requests.
        /// </summary>
        public virtual extern event _IExchangeEvents_OnBusyRepeatRequestEventHandler OnBusyRepeatRequest;
    }
}
