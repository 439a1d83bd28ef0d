/*
 * Source interfaces of the components' events (methods as their sink helpers implement them,
 * DispIds in that order), their handler delegates, and the _Event interfaces through which the
 * runtime reaches each provider; the providers that have add_/remove_ methods implement their
 * events here, and the two partial coclasses declare theirs.
 */
#pragma warning disable 1591

namespace CarAPILib
{

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only source interface: a sink is reached through IDispatch::Invoke, so the DispId
    /// on each method, not its position in the declaration, decides which method a raised event
    /// lands on.
    /// </summary>
    [Guid("95B2DA03-6A50-4DF4-A1E5-7BFAC5B455C8")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IRCEvents
    {
        /// <summary>
        /// This is the only member, so every Invoke with DispId 1 on this interface delivers its
        /// command string to OnNewCommand.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnNewCommand(string command);
    }

    /// <summary>
    /// Kept out of COM by ComVisible(false); the handler has the same parameter list as
    /// OnNewCommand, so the event argument passes straight through.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRCEvents_OnNewCommandEventHandler(string command);

    /// <summary>
    /// Three events share this interface; for example, an Invoke with DispId 3 reaches
    /// OnBusyRepeatRequest and carries a packet rather than exchange data.
    /// </summary>
    [Guid("0233155F-3C0D-4139-8F34-EBDA078E19F9")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IExchangeEvents
    {
        /// <summary>
        /// OnRequest and OnResponse both take IExchangeData and differ only by DispId, so swapping
        /// 1 and 2 would quietly swap which handler runs.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnRequest(IExchangeData data);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnResponse(IExchangeData data);

        /// <summary>
        /// Unlike the two members before it, this one carries an IPacket, so its handler needs its
        /// own delegate type.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnBusyRepeatRequest(IPacket packet);
    }

    /// <summary>
    /// One delegate per source method; these three follow DispIds 1, 2 and 3 in order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IExchangeEvents_OnRequestEventHandler(IExchangeData data);

    [ComVisible(false)]
    public delegate void _IExchangeEvents_OnResponseEventHandler(IExchangeData data);

    [ComVisible(false)]
    public delegate void _IExchangeEvents_OnBusyRepeatRequestEventHandler(IPacket packet);

    /// <summary>
    /// Single-method source interface whose argument is a CoDTCList; CoDTCListClass and
    /// CoDTCProcessorClass below both declare an event of the matching delegate type.
    /// </summary>
    [Guid("5FA72CF2-4ABB-42E1-8A03-FB9DD5511720")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDTCEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnUpdateDTCCodes(CoDTCList codes);
    }

    [ComVisible(false)]
    public delegate void _IDTCEvents_OnUpdateDTCCodesEventHandler(CoDTCList codes);

    /// <summary>
    /// Four events with DispIds 1 to 4; two of them carry untyped object data, so their handlers
    /// receive the value without a declared type.
    /// </summary>
    [Guid("86431C7E-6EF6-4233-A5E7-F449D3005EEC")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IECUFinderEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSearchingStateChange(SearchingState state);

        /// <summary>
        /// Declared as object with no MarshalAs, which COM interop marshals as a VARIANT, so the
        /// value may arrive as a boxed number, a string or a COM object.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPrepareVerifying(object data);

        /// <summary>
        /// Carries a ConnectionState plus a double, the same shape as OnChangeConnectionState on
        /// _IConnectionControlEvents.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnChangeFinderConnectionState(ConnectionState state, double value);

        /// <summary>
        /// Here data is a VARIANT-marshaled object, whereas the matching OnECUFinderEvent on
        /// _IConnectionControlEvents forces it to IDispatch.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnVerifyingEvent(ECUFinderEvent finderEvent, object data);
    }

    [ComVisible(false)]
    public delegate void _IECUFinderEvents_OnSearchingStateChangeEventHandler(SearchingState state);

    [ComVisible(false)]
    public delegate void _IECUFinderEvents_OnPrepareVerifyingEventHandler(object data);

    [ComVisible(false)]
    public delegate void _IECUFinderEvents_OnChangeFinderConnectionStateEventHandler(ConnectionState state, double value);

    [ComVisible(false)]
    public delegate void _IECUFinderEvents_OnVerifyingEventEventHandler(ECUFinderEvent finderEvent, object data);

    /// <summary>
    /// Single event reporting a PowerLine together with a PowerLineState.
    /// </summary>
    [Guid("2F21369B-A879-4C10-B5B8-C453398DA689")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPowerManagmentEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPowerLineStateChanged(PowerLine pl, PowerLineState state);
    }

    [ComVisible(false)]
    public delegate void _IPowerManagmentEvents_OnPowerLineStateChangedEventHandler(PowerLine pl, PowerLineState state);

    [Guid("EAB2EA17-91A2-4478-8DDD-9E5B3E3D7B84")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICommonEvents
    {
        /// <summary>
        /// The parameter is forced to IDispatch, so whatever arrives is a COM dispatch object; the
        /// delegate below repeats the same MarshalAs so its signature matches this method.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnInvalidate([MarshalAs(UnmanagedType.IDispatch)] object ICommonEventsParams);
    }

    [ComVisible(false)]
    public delegate void _ICommonEvents_OnInvalidateEventHandler([MarshalAs(UnmanagedType.IDispatch)] object ICommonEventsParams);

    /// <summary>
    /// Two events with DispIds 1 and 2; the second pairs an ECUFinderEvent with an IDispatch
    /// object, the pairing that OnVerifyingEvent makes with a VARIANT object.
    /// </summary>
    [Guid("0F0497BF-81CC-4FF8-86EE-3AB7A4355C21")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IConnectionControlEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnChangeConnectionState(ConnectionState connectionState, double connectionSessionDuration);

        /// <summary>
        /// Marshaled as IDispatch, so a plain number or string cannot travel in data here, unlike
        /// the VARIANT data of OnVerifyingEvent.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnECUFinderEvent(ECUFinderEvent ecuFinderEvent, [MarshalAs(UnmanagedType.IDispatch)] object data);
    }

    [ComVisible(false)]
    public delegate void _IConnectionControlEvents_OnChangeConnectionStateEventHandler(ConnectionState connectionState, double connectionSessionDuration);

    [ComVisible(false)]
    public delegate void _IConnectionControlEvents_OnECUFinderEventEventHandler(ECUFinderEvent ecuFinderEvent, [MarshalAs(UnmanagedType.IDispatch)] object data);

    /// <summary>
    /// ComEventInterface ties this event interface to a source interface and a provider type; when
    /// a handler is added through it on a COM object, the runtime creates the named provider, which
    /// routes the source interface's calls to the handler. FHidden keeps the interface out of type
    /// library browsers.
    /// </summary>
    [ComEventInterface(typeof(_IResponseParameterRecorderEvents), typeof(_IResponseParameterRecorderEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IResponseParameterRecorderEvents_Event
    {
        event _IResponseParameterRecorderEvents_OnNewValueEventHandler OnNewValue;
    }

    /// <summary>
    /// Each _Event interface repeats this pattern: one event per method of the source interface in
    /// the first typeof, with the provider in the second typeof serving them.
    /// </summary>
    [ComEventInterface(typeof(_IRCEvents), typeof(_IRCEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IRCEvents_Event
    {
        event _IRCEvents_OnNewCommandEventHandler OnNewCommand;
    }

    /// <summary>
    /// Three events, one per _IExchangeEvents method, each subscribed and removed on its own.
    /// </summary>
    [ComEventInterface(typeof(_IExchangeEvents), typeof(_IExchangeEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IExchangeEvents_Event
    {
        event _IExchangeEvents_OnRequestEventHandler OnRequest;
        event _IExchangeEvents_OnResponseEventHandler OnResponse;
        event _IExchangeEvents_OnBusyRepeatRequestEventHandler OnBusyRepeatRequest;
    }

    [ComEventInterface(typeof(_IDTCEvents), typeof(_IDTCEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IDTCEvents_Event
    {
        event _IDTCEvents_OnUpdateDTCCodesEventHandler OnUpdateDTCCodes;
    }

    /// <summary>
    /// Four events matching the four _IECUFinderEvents methods one for one.
    /// </summary>
    [ComEventInterface(typeof(_IECUFinderEvents), typeof(_IECUFinderEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IECUFinderEvents_Event
    {
        event _IECUFinderEvents_OnSearchingStateChangeEventHandler OnSearchingStateChange;
        event _IECUFinderEvents_OnPrepareVerifyingEventHandler OnPrepareVerifying;
        event _IECUFinderEvents_OnChangeFinderConnectionStateEventHandler OnChangeFinderConnectionState;
        event _IECUFinderEvents_OnVerifyingEventEventHandler OnVerifyingEvent;
    }

    /// <summary>
    /// Two events, OnSequenceStep and OnSequenceComplete, served by
    /// _ISequenceExecutorEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_ISequenceExecutorEvents), typeof(_ISequenceExecutorEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ISequenceExecutorEvents_Event
    {
        event _ISequenceExecutorEvents_OnSequenceStepEventHandler OnSequenceStep;
        event _ISequenceExecutorEvents_OnSequenceCompleteEventHandler OnSequenceComplete;
    }

    [ComEventInterface(typeof(_IPowerManagmentEvents), typeof(_IPowerManagmentEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IPowerManagmentEvents_Event
    {
        event _IPowerManagmentEvents_OnPowerLineStateChangedEventHandler OnPowerLineStateChanged;
    }

    [ComEventInterface(typeof(_ICommonEvents), typeof(_ICommonEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ICommonEvents_Event
    {
        event _ICommonEvents_OnInvalidateEventHandler OnInvalidate;
    }

    /// <summary>
    /// Exposes both _IConnectionControlEvents methods as events through
    /// _IConnectionControlEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IConnectionControlEvents), typeof(_IConnectionControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IConnectionControlEvents_Event
    {
        event _IConnectionControlEvents_OnChangeConnectionStateEventHandler OnChangeConnectionState;
        event _IConnectionControlEvents_OnECUFinderEventEventHandler OnECUFinderEvent;
    }

    internal sealed partial class _IResponseParameterRecorderEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation, so the event is reachable only when the provider is used as
        /// _IResponseParameterRecorderEvents_Event; both accessors hand the delegate unchanged to
        /// add_OnNewValue and remove_OnNewValue.
        /// </summary>
        event _IResponseParameterRecorderEvents_OnNewValueEventHandler _IResponseParameterRecorderEvents_Event.OnNewValue { add { add_OnNewValue(value); } remove { remove_OnNewValue(value); } }
    }

    internal sealed partial class _IRCEvents_EventProvider
    {
        /// <summary>
        /// Same forwarding shape as above, for the single OnNewCommand event.
        /// </summary>
        event _IRCEvents_OnNewCommandEventHandler _IRCEvents_Event.OnNewCommand { add { add_OnNewCommand(value); } remove { remove_OnNewCommand(value); } }
    }

    internal sealed partial class _IExchangeEvents_EventProvider
    {
        /// <summary>
        /// Each of the three events forwards to its own add_ and remove_ pair, so OnRequest,
        /// OnResponse and OnBusyRepeatRequest are subscribed and removed independently.
        /// </summary>
        event _IExchangeEvents_OnRequestEventHandler _IExchangeEvents_Event.OnRequest { add { add_OnRequest(value); } remove { remove_OnRequest(value); } }
        event _IExchangeEvents_OnResponseEventHandler _IExchangeEvents_Event.OnResponse { add { add_OnResponse(value); } remove { remove_OnResponse(value); } }
        event _IExchangeEvents_OnBusyRepeatRequestEventHandler _IExchangeEvents_Event.OnBusyRepeatRequest { add { add_OnBusyRepeatRequest(value); } remove { remove_OnBusyRepeatRequest(value); } }
    }

    internal sealed partial class _IDTCEvents_EventProvider
    {
        event _IDTCEvents_OnUpdateDTCCodesEventHandler _IDTCEvents_Event.OnUpdateDTCCodes { add { add_OnUpdateDTCCodes(value); } remove { remove_OnUpdateDTCCodes(value); } }
    }

    internal sealed partial class _IECUFinderEvents_EventProvider
    {
        /// <summary>
        /// Four explicit events, each forwarding to the add_/remove_ methods that carry its name.
        /// </summary>
        event _IECUFinderEvents_OnSearchingStateChangeEventHandler _IECUFinderEvents_Event.OnSearchingStateChange { add { add_OnSearchingStateChange(value); } remove { remove_OnSearchingStateChange(value); } }
        event _IECUFinderEvents_OnPrepareVerifyingEventHandler _IECUFinderEvents_Event.OnPrepareVerifying { add { add_OnPrepareVerifying(value); } remove { remove_OnPrepareVerifying(value); } }
        event _IECUFinderEvents_OnChangeFinderConnectionStateEventHandler _IECUFinderEvents_Event.OnChangeFinderConnectionState { add { add_OnChangeFinderConnectionState(value); } remove { remove_OnChangeFinderConnectionState(value); } }
        event _IECUFinderEvents_OnVerifyingEventEventHandler _IECUFinderEvents_Event.OnVerifyingEvent { add { add_OnVerifyingEvent(value); } remove { remove_OnVerifyingEvent(value); } }
    }

    public partial class CoDTCListClass
    {
        /// <summary>
        /// Declared extern with no accessor bodies, so subscribing is wired by the runtime's COM
        /// event support rather than by C# code here; virtual lets a derived class override it.
        /// </summary>
        public virtual extern event _IDTCEvents_OnUpdateDTCCodesEventHandler OnUpdateDTCCodes;
    }

    public partial class CoDTCProcessorClass
    {
        /// <summary>
        /// This class exposes events from two source interfaces; OnUpdateDTCCodes uses the same
        /// delegate type as CoDTCListClass.
        /// </summary>
        public virtual extern event _IDTCEvents_OnUpdateDTCCodesEventHandler OnUpdateDTCCodes;

        /// <summary>
        /// Event from the second source interface on this class; its handler receives the
        /// IDispatch-marshaled object that _ICommonEvents.OnInvalidate delivers.
        /// </summary>
        public virtual extern event _ICommonEvents_OnInvalidateEventHandler OnInvalidate;
    }
}

#pragma warning restore 1591
