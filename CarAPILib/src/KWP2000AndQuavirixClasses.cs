/*
 * Declares COM wrappers for KWP2000 connection control, the KWP2000 exchange and a Quavirix
 * connection controller. Each class is ComImport, so new creates the COM object named by its Guid,
 * and the runtime forwards every extern member to it. Compared with the ISO 15765 and ISO-TP
 * classes, KWP2000 passes ECU, target and source IDs as single bytes. Its SendPacket reports a
 * sent-packet index through an out uint instead of returning exchange data, and it adds
 * WaitForLineIDLE. Parameters and return values carry explicit In, Out and MarshalAs attributes
 * that spell out how each value crosses to COM.
 */
namespace CarAPILib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using System.Security;
    
    
    /// <summary>
    /// KWP2000 connection control with the same interface set as CoISO15765Class. It raises
    /// connection-state and ECU finder events from the _IConnectionControlEvents source.
    /// </summary>
    [ComImport()]
    [Guid("5C8334B1-2462-43EB-BB71-E9304E318C98")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CarAPILib._IConnectionControlEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CoKWP2000Class : IKWP2000, CoKWP2000, _IConnectionControlEvents_Event, IConnectionControl, IMultiConnectionControl {
        
        /// <summary>
        /// Public Connect and Disconnect use DispIds 3 and 4, the same numbers as the ISO 15765 and
        /// Quavirix classes.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Connect();
        
        /// <summary>
        /// Returns a bool result the caller has to check.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Disconnect();
        
        /// <summary>
        /// ECU IDs are bytes here, so only 0 to 255 can be passed. The [In] attribute sends the
        /// value to COM without copying it back.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AddECUID([In()] byte ecuID);
        
        /// <summary>
        /// Takes the same single-byte ID form as AddECUID.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveECUID([In()] byte ecuID);
        
        /// <summary>
        /// DispId 13 follows 10 and 11, leaving 12 unused among the shown members, as in
        /// CoISO15765Class.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearAllECUIDs();
        
        /// <summary>
        /// Read-only, and reachable only through an IConnectionControl reference.
        /// </summary>
        extern ProtocolType IConnectionControl.ProtocolType {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The setter sends the new mode to COM in only.
        /// </summary>
        extern ConnectionMode IConnectionControl.ConnectionMode {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Explicit counterpart of the public Connect, used through IConnectionControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IConnectionControl.Connect();
        
        /// <summary>
        /// Explicit counterpart of the public Disconnect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IConnectionControl.Disconnect();
        
        /// <summary>
        /// Writable as well as readable; state changes relate to the OnChangeConnectionState event
        /// below.
        /// </summary>
        extern ConnectionState IConnectionControl.ConnectionState {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read-only progress value; the lowercase name must match IConnectionControl.
        /// </summary>
        extern double IConnectionControl.currentProgress {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The return attribute states that COM hands back an interface pointer, which arrives
        /// typed as IExchange.
        /// </summary>
        extern IExchange IConnectionControl.Exchange {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Both directions marshal the manager as a COM interface pointer.
        /// </summary>
        extern CoSecurityManager IConnectionControl.SecurityManager {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The XML DOM node is marshaled as an interface pointer, whether read back or handed in.
        /// </summary>
        extern IXMLDOMNode IConnectionControl.SettingsAsXML {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The preset members have no DispId attribute, unlike Connect, Disconnect and the ECU ID
        /// members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsPresetSupported([In()] [MarshalAs(UnmanagedType.Interface)] IConnectionControl connectionControlObj);
        
        /// <summary>
        /// The preset ID is marshaled as a VARIANT (MarshalAs Struct), so any value a VARIANT can
        /// hold may be passed. The script host goes as an IDispatch pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AddPreset([In()] [MarshalAs(UnmanagedType.Interface)] IConnectionControl connectionControlObj, [In()] [MarshalAs(UnmanagedType.Struct)] object presetID, [In()] [MarshalAs(UnmanagedType.IDispatch)] object scriptHostObj);
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearPresets();
        
        /// <summary>
        /// pVal is a VARIANT passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PresetsID([In()] [MarshalAs(UnmanagedType.Struct)] ref object pVal);

        /// <summary>
        /// Handlers are connected by the runtime to the COM object's _IConnectionControlEvents
        /// source.
        /// </summary>
        public virtual extern event _IConnectionControlEvents_OnChangeConnectionStateEventHandler OnChangeConnectionState;
        /// <summary>
        /// ECU finder notifications arrive through the same event source as connection-state
        /// changes.
        /// </summary>
        public virtual extern event _IConnectionControlEvents_OnECUFinderEventEventHandler OnECUFinderEvent;
    }
    
    /// <summary>
    /// KWP2000 exchange with the same interface pattern as CoISOTPClass: its own interfaces,
    /// IExchange, IDiagnosticsDeviceSupport, and events from _IExchangeEvents.
    /// </summary>
    [ComImport()]
    [Guid("A7795B38-61E8-4B42-AD0B-F48CF8D6159E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CarAPILib._IExchangeEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CoKWP2000ExchangeClass : IKWP2000Exchange, CoKWP2000Exchange, _IExchangeEvents_Event, IExchange, IDiagnosticsDeviceSupport {
        
        /// <summary>
        /// DispIds 1 to 6 and 12 match the other IExchange classes, so shared operations keep one
        /// numbering.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AttachDiagnostics([In()] [MarshalAs(UnmanagedType.Interface)] IDiagnosticsDevice diagnostics);
        
        /// <summary>
        /// Public query paired with AttachDiagnostics and DetachDiagnostics.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsDiagnosticsAttached();
        
        /// <summary>
        /// Public form, exposed again explicitly for IExchange and IDiagnosticsDeviceSupport.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DetachDiagnostics();
        
        /// <summary>
        /// The return attribute marks the device as a COM interface pointer; a null pointer arrives
        /// as null.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDiagnosticsDevice GetDiagnostics();
        
        /// <summary>
        /// Returns a bool the caller has to check; IExchange.Listening reports the state.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool StartListening();
        
        /// <summary>
        /// DispId 6, matching the other exchange classes.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool StopListening();
        
        /// <summary>
        /// Compares settings with another IExchange passed as an interface pointer.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqualSettings([In()] [MarshalAs(UnmanagedType.Interface)] IExchange exchangeObj);
        
        /// <summary>
        /// Takes the baud rate as a double, sent to COM only, and returns whether it is supported.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsExchangeBaudrateSupported([In()] double baudrate);
        
        /// <summary>
        /// Takes a double timeout and returns bool. DispId 22 here is ExchangePackets' ID on
        /// CoISOTPClass, so the IDs of the two classes are not interchangeable.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WaitForLineIDLE([In()] double timeout);
        
        /// <summary>
        /// Unlike the ISO-TP SendPacket, which returns IGeneralExchangeData, this returns bool and
        /// reports the sent packet's index through an out uint. The [Out] attribute means no value
        /// is passed in.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SendPacket([In()] [MarshalAs(UnmanagedType.Interface)] IKWP2000Packet packet, [Out()] out uint pSendedPacketIndex);
        
        /// <summary>
        /// The response packet comes back through an out interface pointer. failsAtNegativeResponse
        /// is a plain bool passed with it.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ExchangePackets([In()] [MarshalAs(UnmanagedType.Interface)] IKWP2000Packet requestPacket, [Out()] [MarshalAs(UnmanagedType.Interface)] out IKWP2000Packet responsePacket, bool failsAtNegativeResponse);
        
        /// <summary>
        /// Target and source IDs are bytes here but ushort in CoISOTPClass. The task ID goes as a
        /// VARIANT, and waitForCompletion as a bool.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ProcessSequence([In()] [MarshalAs(UnmanagedType.Interface)] IExchangeStorage sequence, [In()] [MarshalAs(UnmanagedType.Struct)] object taskID, [In()] bool waitForCompletion, [In()] byte targetID, [In()] byte sourceID);
        
        /// <summary>
        /// DispId 26 closes the KWP2000 block that starts at 22.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TerminateSequence();
        
        /// <summary>
        /// Explicit IExchange members have no DispId and are reached only through an IExchange
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.AttachDiagnostics([In()] [MarshalAs(UnmanagedType.Interface)] IDiagnosticsDevice diagnostics);
        
        /// <summary>
        /// Explicit counterpart of IsDiagnosticsAttached.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.IsDiagnosticsAttached();
        
        /// <summary>
        /// Explicit counterpart of DetachDiagnostics.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IExchange.DetachDiagnostics();
        
        /// <summary>
        /// Returns the device as a marshaled interface pointer, as the public GetDiagnostics does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IDiagnosticsDevice IExchange.GetDiagnostics();
        
        /// <summary>
        /// Explicit counterpart of StartListening.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.StartListening();
        
        /// <summary>
        /// Explicit counterpart of StopListening.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.StopListening();
        
        /// <summary>
        /// The explicit members here are declared in a different order than in CoISOTPClass. C#
        /// matches explicit implementations by name and signature, not by position.
        /// </summary>
        extern bool IExchange.Listening {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Settable as well as readable; the setter sends the double in only.
        /// </summary>
        extern double IExchange.TimeFromLastSucceedExchange {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read-only, unlike TimeFromLastSucceedExchange above.
        /// </summary>
        extern double IExchange.CurrentTime {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The lowercase name must match IExchange for the explicit implementation to compile.
        /// </summary>
        extern IExchangeStorage IExchange.exchangeStorage {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The XML DOM node is marshaled as an interface pointer in both directions.
        /// </summary>
        extern IXMLDOMNode IExchange.SettingsAsXML {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Explicit counterpart of the public IsEqualSettings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.IsEqualSettings([In()] [MarshalAs(UnmanagedType.Interface)] IExchange exchangeObj);
        
        /// <summary>
        /// Returned as the CoSequenceExecutor coclass interface, marshaled as an interface pointer.
        /// </summary>
        extern CoSequenceExecutor IExchange.SequenceExecutor {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returned as the CoEmulatorExecutor coclass interface, in the same form.
        /// </summary>
        extern CoEmulatorExecutor IExchange.EmulatorExecutor {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// A third copy of the diagnostics operations, for callers holding only
        /// IDiagnosticsDeviceSupport.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IDiagnosticsDeviceSupport.AttachDiagnostics([In()] [MarshalAs(UnmanagedType.Interface)] IDiagnosticsDevice diagnostics);
        
        /// <summary>
        /// Explicit counterpart of IsDiagnosticsAttached, used through an IDiagnosticsDeviceSupport
        /// reference.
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
        /// Returns the device through the IDiagnosticsDeviceSupport view of the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IDiagnosticsDevice IDiagnosticsDeviceSupport.GetDiagnostics();

        /// <summary>
        /// Handlers are connected by the runtime to the _IExchangeEvents source.
        /// </summary>
        public virtual extern event _IExchangeEvents_OnRequestEventHandler OnRequest;
        /// <summary>
        /// Response notifications come through the same _IExchangeEvents source.
        /// </summary>
        public virtual extern event _IExchangeEvents_OnResponseEventHandler OnResponse;
        /// <summary>
        /// Busy-repeat notifications come through the same _IExchangeEvents source.
        /// </summary>
        public virtual extern event _IExchangeEvents_OnBusyRepeatRequestEventHandler OnBusyRepeatRequest;
    }
    
    /// <summary>
    /// Quavirix connection control with the same interfaces and event source as the KWP2000 and ISO
    /// 15765 controllers, but it declares no ECU ID members.
    /// </summary>
    [ComImport()]
    [Guid("1F9526DB-E670-4F04-96BB-3D4019EE92B0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CarAPILib._IConnectionControlEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CoQuavirixClass : IQuavirix, CoQuavirix, _IConnectionControlEvents_Event, IConnectionControl, IMultiConnectionControl {
        
        /// <summary>
        /// DispIds 3 and 4 match the other connection classes for Connect and Disconnect.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Connect();
        
        /// <summary>
        /// Returns a bool result the caller has to check.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Disconnect();
        
        /// <summary>
        /// Read-only, and reachable only through IConnectionControl.
        /// </summary>
        extern ProtocolType IConnectionControl.ProtocolType {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The setter sends the new mode to COM in only.
        /// </summary>
        extern ConnectionMode IConnectionControl.ConnectionMode {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Explicit counterpart of the public Connect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IConnectionControl.Connect();
        
        /// <summary>
        /// Explicit counterpart of the public Disconnect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IConnectionControl.Disconnect();
        
        /// <summary>
        /// Writable as well as readable; changes relate to the OnChangeConnectionState event below.
        /// </summary>
        extern ConnectionState IConnectionControl.ConnectionState {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read-only progress value as a double.
        /// </summary>
        extern double IConnectionControl.currentProgress {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Returns the exchange as an IExchange interface pointer.
        /// </summary>
        extern IExchange IConnectionControl.Exchange {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Marshaled as an interface pointer in both directions.
        /// </summary>
        extern CoSecurityManager IConnectionControl.SecurityManager {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The XML DOM node crosses to and from COM as an interface pointer.
        /// </summary>
        extern IXMLDOMNode IConnectionControl.SettingsAsXML {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The preset members carry no DispId, as in the other connection classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsPresetSupported([In()] [MarshalAs(UnmanagedType.Interface)] IConnectionControl connectionControlObj);
        
        /// <summary>
        /// The preset ID goes as a VARIANT and the script host as an IDispatch pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AddPreset([In()] [MarshalAs(UnmanagedType.Interface)] IConnectionControl connectionControlObj, [In()] [MarshalAs(UnmanagedType.Struct)] object presetID, [In()] [MarshalAs(UnmanagedType.IDispatch)] object scriptHostObj);
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearPresets();
        
        /// <summary>
        /// pVal is a VARIANT passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PresetsID([In()] [MarshalAs(UnmanagedType.Struct)] ref object pVal);

        /// <summary>
        /// Handlers are connected by the runtime to the _IConnectionControlEvents source.
        /// </summary>
        public virtual extern event _IConnectionControlEvents_OnChangeConnectionStateEventHandler OnChangeConnectionState;
        /// <summary>
        /// ECU finder notifications arrive through the same source, even though this class declares
        /// no ECU ID members.
        /// </summary>
        public virtual extern event _IConnectionControlEvents_OnECUFinderEventEventHandler OnECUFinderEvent;
    }
}
