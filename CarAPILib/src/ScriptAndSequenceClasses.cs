/*
 * Declares runtime-callable wrappers for COM classes that run exchange sequences, control
 * connections, manage security and handle scripted exchanges, plus dual interfaces and the integer
 * enumerations passed across them. Every member is an extern whose code the runtime supplies, so a
 * call on a managed reference is forwarded to the COM object through the vtable slot or DISPID
 * declared here. Each class's event declarations bind to the source interface named in its
 * ComSourceInterfaces attribute, so adding a handler subscribes to the component's callbacks.
 * Member order, DISPIDs, marshaling and enum values must match the component's type library.
 */
#pragma warning disable 1591

namespace CarAPILib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate lets the class be created with new, which creates the COM object from this GUID.
    /// The ComSourceInterfaces string is a null-separated list ended by a second null. It must give
    /// the event interface's full managed name, or subscribing to OnSequenceStep or
    /// OnSequenceComplete cannot find the source interface.
    /// </summary>
    [ComImport, Guid("057F837B-968C-4205-813A-9EFEE9B31AE2"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("CarAPILib._ISequenceExecutorEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoSequenceExecutorClass : ISequenceExecutor, CoSequenceExecutor, _ISequenceExecutorEvents_Event
    {
        /// <summary>
        /// Target and source IDs are single bytes here, while ProcessSequence_ISOTP takes 16-bit
        /// ones. The taskID goes over as a VARIANT, and the executor's OnSequenceStep and
        /// OnSequenceComplete callbacks carry a sequence and taskID of these same types.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ProcessSequence_KWP2000([In, MarshalAs(UnmanagedType.Interface)] IExchangeStorage sequence, [In, MarshalAs(UnmanagedType.Struct)] object taskID, [In] bool waitForCompletion, [In] byte targetID, [In] byte sourceID);
        /// <summary>
        /// Same sequence, taskID and waitForCompletion arguments as the other variants, but no
        /// target or source IDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern bool ProcessSequence_Quavirix([In, MarshalAs(UnmanagedType.Interface)] IExchangeStorage sequence, [In, MarshalAs(UnmanagedType.Struct)] object taskID, [In] bool waitForCompletion);
        /// <summary>
        /// The ushort IDs span 0 to 65535. A value such as 0x700 (1792) exceeds the 0 to 255 range
        /// of the KWP2000 variant's byte parameters but fits here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern bool ProcessSequence_ISOTP([In, MarshalAs(UnmanagedType.Interface)] IExchangeStorage sequence, [In, MarshalAs(UnmanagedType.Struct)] object taskID, [In] bool waitForCompletion, [In] ushort targetID, [In] ushort sourceID);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ProcessSequence_Script([In, MarshalAs(UnmanagedType.Interface)] IExchangeStorage sequence, [In, MarshalAs(UnmanagedType.Struct)] object taskID, [In] bool waitForCompletion);
        /// <summary>
        /// Takes no sequence or taskID, so no argument selects which sequence it applies to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void TerminateSequence();
        /// <summary>
        /// Adding a handler makes the runtime connect to the component's connection point for
        /// _ISequenceExecutorEvents. The handler then receives currentStepIndex and sequenceSize,
        /// for example 2 and 5, for each step the component reports.
        /// </summary>
        public virtual extern event _ISequenceExecutorEvents_OnSequenceStepEventHandler OnSequenceStep;
        public virtual extern event _ISequenceExecutorEvents_OnSequenceCompleteEventHandler OnSequenceComplete;
    }

    /// <summary>
    /// No InterfaceType attribute is given, so the interop default of a dual interface applies and
    /// calls go through vtable slots in declaration order. Reordering members, or the get and set
    /// accessors, shifts every later slot and calls the wrong native method.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("23E26209-61AC-4358-AA2F-B72D03DCBE76")]
    public interface IConnectionControl
    {
        [DispId(1)]
        ProtocolType ProtocolType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
        /// <summary>
        /// The getter and setter share DISPID 2. Through IDispatch they differ only by the
        /// property-get or property-put invoke flag.
        /// </summary>
        [DispId(2)]
        ConnectionMode ConnectionMode { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT surfaces as a COMException. The bool is the
        /// method's own result value.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Connect();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Disconnect();
        /// <summary>
        /// Unlike ProtocolType, this can be written as well as read. Its values are the
        /// ConnectionState enumeration below, passed as integers.
        /// </summary>
        [DispId(5)]
        ConnectionState ConnectionState { [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(6)]
        double currentProgress { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(7)]
        IExchange Exchange { [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Typed as the CoSecurityManager coclass interface and marshaled as an interface pointer.
        /// A CoSecurityManagerClass instance from this file implements that interface and can
        /// therefore be assigned.
        /// </summary>
        [DispId(8)]
        CoSecurityManager SecurityManager { [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Settings travel as an XML DOM node. IExchange has a property of the same shape, which
        /// CoScriptExchangeClass implements explicitly.
        /// </summary>
        [DispId(9)]
        IXMLDOMNode SettingsAsXML { [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// Events come from _IConnectionControlEvents. The class implements its own interfaces and also
    /// IConnectionControl, so Connect and Disconnect appear twice: once public and once as explicit
    /// IConnectionControl members.
    /// </summary>
    [ComImport, ComSourceInterfaces("CarAPILib._IConnectionControlEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("45130D51-DB75-4514-AA6F-8317E3B8140C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoScriptClass : IScript, CoScript, _IConnectionControlEvents_Event, IConnectionControl, IMultiConnectionControl
    {
        /// <summary>
        /// These public methods carry DISPIDs 3 and 4, the numbers IConnectionControl also uses. A
        /// call through an IConnectionControl reference reaches the explicit members below instead,
        /// because explicit implementations take precedence for that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern bool Connect();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Disconnect();
        /// <summary>
        /// Explicit implementations are needed because each COM interface has its own vtable. These
        /// members are reachable only through an IConnectionControl reference, and ProtocolType
        /// stays read-only as in the interface.
        /// </summary>
        extern ProtocolType IConnectionControl.ProtocolType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern ConnectionMode IConnectionControl.ConnectionMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IConnectionControl.Connect();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IConnectionControl.Disconnect();
        extern ConnectionState IConnectionControl.ConnectionState { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern double IConnectionControl.currentProgress { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern IExchange IConnectionControl.Exchange { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern CoSecurityManager IConnectionControl.SecurityManager { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern IXMLDOMNode IConnectionControl.SettingsAsXML { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Takes an IConnectionControl object. AddPreset takes the same kind of object plus a
        /// VARIANT presetID and a script host that must expose IDispatch to marshal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsPresetSupported([In, MarshalAs(UnmanagedType.Interface)] IConnectionControl connectionControlObj);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AddPreset([In, MarshalAs(UnmanagedType.Interface)] IConnectionControl connectionControlObj, [In, MarshalAs(UnmanagedType.Struct)] object presetID, [In, MarshalAs(UnmanagedType.IDispatch)]  object scriptHostObj);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearPresets();
        /// <summary>
        /// Returns its result through the ref VARIANT rather than a return value. The caller must
        /// pass an assigned variable, as C# requires for ref, and read it back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PresetsID([In, MarshalAs(UnmanagedType.Struct)] ref object pVal);
        /// <summary>
        /// Both events bind to the source interface named in ComSourceInterfaces; no managed code
        /// in this class raises them.
        /// </summary>
        public virtual extern event _IConnectionControlEvents_OnChangeConnectionStateEventHandler OnChangeConnectionState;
        public virtual extern event _IConnectionControlEvents_OnECUFinderEventEventHandler OnECUFinderEvent;
    }

    /// <summary>
    /// No ComSourceInterfaces and no events are declared, so this wrapper offers nothing to
    /// subscribe to. Its DISPIDs run 1 through 7 without gaps.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("7570F8B3-3143-43CE-BE13-D231636EB9FA"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoSecurityManagerClass : ISecurityManager, CoSecurityManager
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AttachDiagnostics([In, MarshalAs(UnmanagedType.Interface)] IDiagnosticsDevice diagnostics);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsDiagnosticsAttached();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void DetachDiagnostics();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDiagnosticsDevice GetDiagnostics();
        /// <summary>
        /// Returns the pipe ID for the requested SecurityType as a VARIANT. PipeExchange takes a
        /// VARIANT with the same marshaling, so the returned object can be passed to it unchanged.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object QueryPipeID([In] SecurityType SecurityType);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object PipeExchange([In, MarshalAs(UnmanagedType.Struct)] object pipeID);
        /// <summary>
        /// The string is marshaled as a BSTR; a null string reaches the component as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern bool ApplyLGroup([In, MarshalAs(UnmanagedType.BStr)] string lGroup);
    }

    /// <summary>
    /// ListenTo and StopListening form a pair, each taking a CoSequenceExecutor. Either the
    /// CoSequenceExecutorClass above or the executor from IExchange.SequenceExecutor has that type.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("076BD6D0-A4EA-4903-95E6-B73D19BC136F"), ClassInterface(ClassInterfaceType.None)]
    public class CoSequenceProcessorClass : ISequenceProcessor, CoSequenceProcessor
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ListenTo([In, MarshalAs(UnmanagedType.Interface)] CoSequenceExecutor SequenceExecutor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void StopListening([In, MarshalAs(UnmanagedType.Interface)] CoSequenceExecutor SequenceExecutor);
    }

    /// <summary>
    /// The diagnostics calls are declared three times: public with DISPIDs 1 to 4, explicitly for
    /// IExchange, and explicitly for IDiagnosticsDeviceSupport. Each set fills its own interface's
    /// vtable. Events come from _IExchangeEvents.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("CarAPILib._IExchangeEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4D93DE4A-EF3B-4F10-982C-0B91F1AF0E54")]
    public class CoScriptExchangeClass : IScriptExchange, CoScriptExchange, _IExchangeEvents_Event, IExchange, IDiagnosticsDeviceSupport
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern bool AttachDiagnostics([In, MarshalAs(UnmanagedType.Interface)] IDiagnosticsDevice diagnostics);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern bool IsDiagnosticsAttached();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DetachDiagnostics();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDiagnosticsDevice GetDiagnostics();
        /// <summary>
        /// The IExchange.Listening getter that goes with these two methods exists only as an
        /// explicit member, so reading it needs an IExchange reference.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool StartListening();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool StopListening();
        /// <summary>
        /// DISPIDs jump from 6 to 12 and then to 15 and 16. They must match the component's numbers
        /// and cannot be closed up.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqualSettings([In, MarshalAs(UnmanagedType.Interface)] IExchange exchangeObj);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TerminateSequence();
        /// <summary>
        /// Unlike the CoSequenceExecutorClass variants, it takes no protocol-specific method name
        /// and no addressing arguments.
        /// </summary>
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ProcessSequence([In, MarshalAs(UnmanagedType.Interface)] IExchangeStorage sequence, [In, MarshalAs(UnmanagedType.Struct)] object taskID, [In] bool waitForCompletion);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.AttachDiagnostics([In, MarshalAs(UnmanagedType.Interface)] IDiagnosticsDevice diagnostics);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.IsDiagnosticsAttached();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IExchange.DetachDiagnostics();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IDiagnosticsDevice IExchange.GetDiagnostics();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.StartListening();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.StopListening();
        extern bool IExchange.Listening { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// TimeFromLastSucceedExchange can be written as well as read, while CurrentTime is
        /// read-only; both are doubles.
        /// </summary>
        extern double IExchange.TimeFromLastSucceedExchange { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern double IExchange.CurrentTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Returns the same IExchangeStorage type that ProcessSequence and the sequence executor's
        /// events take as their sequence argument.
        /// </summary>
        extern IExchangeStorage IExchange.exchangeStorage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IXMLDOMNode IExchange.SettingsAsXML { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IExchange.IsEqualSettings([In, MarshalAs(UnmanagedType.Interface)] IExchange exchangeObj);
        /// <summary>
        /// SequenceExecutor and EmulatorExecutor exist only as explicit members, so they are
        /// reachable only through an IExchange reference.
        /// </summary>
        extern CoSequenceExecutor IExchange.SequenceExecutor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern CoEmulatorExecutor IExchange.EmulatorExecutor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IDiagnosticsDeviceSupport.AttachDiagnostics([In, MarshalAs(UnmanagedType.Interface)] IDiagnosticsDevice diagnostics);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IDiagnosticsDeviceSupport.IsDiagnosticsAttached();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IDiagnosticsDeviceSupport.DetachDiagnostics();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IDiagnosticsDevice IDiagnosticsDeviceSupport.GetDiagnostics();
        /// <summary>
        /// Adding a handler to any of these three events connects to the _IExchangeEvents source
        /// interface on the COM object.
        /// </summary>
        public virtual extern event _IExchangeEvents_OnRequestEventHandler OnRequest;
        public virtual extern event _IExchangeEvents_OnResponseEventHandler OnResponse;
        public virtual extern event _IExchangeEvents_OnBusyRepeatRequestEventHandler OnBusyRepeatRequest;
    }

    /// <summary>
    /// Dual interface with vtable order IsEqual, then Duplicate. IsEqual takes and Duplicate
    /// returns the CoDTCItem coclass interface, so a result of Duplicate can be passed straight to
    /// IsEqual.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("896C414E-A984-4C48-9AC6-210AAB113BB9")]
    public interface IDTCItem
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] CoDTCItem dtcItem);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CoDTCItem Duplicate();
    }

    /// <summary>
    /// Values are implicit: Normal is 0 and Searching is 1. COM passes the integer, so inserting a
    /// member ahead of another changes what the component reads.
    /// </summary>
    public enum ConnectionMode
    {
        ConnectionMode_Normal,
        ConnectionMode_Searching
    }

    /// <summary>
    /// Implicit values run 0 to 6 in declaration order; for example, Connected is 1 and
    /// Disconnected is 6. The IConnectionControl.ConnectionState property exchanges these integers
    /// with the component.
    /// </summary>
    public enum ConnectionState
    {
        ConnectionState_Connecting,
        ConnectionState_Connected,
        ConnectionState_Verify,
        ConnectionState_ECUVerification,
        ConnectionState_Disconnecting,
        ConnectionState_ConnectionTerminating,
        ConnectionState_Disconnected
    }

    /// <summary>
    /// Implicit values: CheckingStarted 0, ECUFound 1, ECUNotFound 2, CheckingCompleted 3.
    /// </summary>
    public enum ECUFinderEvent
    {
        ECUFinderEvent_CheckingStarted,
        ECUFinderEvent_ECUFound,
        ECUFinderEvent_ECUNotFound,
        ECUFinderEvent_CheckingCompleted
    }

    /// <summary>
    /// Protocols are typed as object, so the compiler checks nothing, but each argument must expose
    /// IDispatch to marshal. DISPIDs start at 3, and member order fixes the dual vtable.
    /// </summary>
    [ComImport, Guid("FEB24FB5-D778-42AD-93D1-D22600D6A53A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICustomPacketProcessor
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddProtocol([In, MarshalAs(UnmanagedType.IDispatch)] object loadedProtocol);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveProtocol([In, MarshalAs(UnmanagedType.IDispatch)] object removedProtocol);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearProtocols();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ProcessExchangeData([In, MarshalAs(UnmanagedType.Interface)] IExchangeData exchangeData);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearStoredData();
    }

    /// <summary>
    /// Implicit values run from GeneralDeviceFunctionality 0 to CANPortDeviceFunctionality 6, so
    /// order must not change.
    /// </summary>
    public enum DeviceFunctionality
    {
        GeneralDeviceFunctionality,
        GeneralPowerManagmentDeviceFunctionality,
        UARTDeviceFunctionality,
        SerialDeviceFunctionality,
        IRReceiverDeviceFunctionality,
        ELM327DeviceFunctionality,
        CANPortDeviceFunctionality
    }

    /// <summary>
    /// Implicit values run from UndefinedDevice 0 to ScanMasterCAN 5, so order must not change.
    /// </summary>
    public enum DeviceType
    {
        UndefinedDevice,
        ScanMaster,
        COMPort,
        MMKey,
        ELM327,
        ScanMasterCAN
    }

    /// <summary>
    /// Implicit values give NODE_INVALID 0 through NODE_NOTATION 12. These are the same numbers
    /// tagDOMNodeType assigns explicitly, so a cast between the two enums keeps each node kind.
    /// </summary>
    public enum DOMNodeType
    {
        NODE_INVALID,
        NODE_ELEMENT,
        NODE_ATTRIBUTE,
        NODE_TEXT,
        NODE_CDATA_SECTION,
        NODE_ENTITY_REFERENCE,
        NODE_ENTITY,
        NODE_PROCESSING_INSTRUCTION,
        NODE_COMMENT,
        NODE_DOCUMENT,
        NODE_DOCUMENT_TYPE,
        NODE_DOCUMENT_FRAGMENT,
        NODE_NOTATION
    }
}
#pragma warning restore 1591
