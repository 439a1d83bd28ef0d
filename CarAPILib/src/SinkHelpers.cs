/*
 * Receives callbacks from several event interfaces and passes each one on to a delegate field.
 * Each sealed helper implements one interface and keeps one public delegate field per callback,
 * plus an int cookie. Its internal constructor starts every field at null or zero, so only code in
 * this assembly creates helpers and then assigns their delegates. Each callback method checks its
 * delegate and, if it is set, calls it with the same arguments; if it is not set, the event is
 * dropped without error.
 */
using System.Runtime.InteropServices;

namespace CarAPILib
{
    /// <summary>
    /// FHidden hides the type from type library browsers. ClassInterfaceType.None stops a class
    /// interface from being generated, so COM sees only the implemented event interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IResponseParameterRecorderEvents_SinkHelper : _IResponseParameterRecorderEvents
    {
        /// <summary>
        /// If handlers are combined into this delegate, each runs in order; an exception from one
        /// propagates back out of OnNewValue to its caller and skips the handlers after it.
        /// </summary>
        public _IResponseParameterRecorderEvents_OnNewValueEventHandler m_OnNewValueDelegate;
        public int m_dwCookie;
        /// <summary>
        /// The value is forwarded as received, with no range check or conversion before the handler
        /// sees it.
        /// </summary>
        public void OnNewValue(double value)
        {
            if (m_OnNewValueDelegate != null)
            {
                m_OnNewValueDelegate(value);
            }
        }
        internal _IResponseParameterRecorderEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnNewValueDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IRCEvents_SinkHelper : _IRCEvents
    {
        public _IRCEvents_OnNewCommandEventHandler m_OnNewCommandDelegate;
        public int m_dwCookie;
        /// <summary>
        /// A null command string is passed through unchanged, so handlers must cope with it
        /// themselves.
        /// </summary>
        public void OnNewCommand(string command)
        {
            if (m_OnNewCommandDelegate != null)
            {
                m_OnNewCommandDelegate(command);
            }
        }
        internal _IRCEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnNewCommandDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IExchangeEvents_SinkHelper : _IExchangeEvents
    {
        /// <summary>
        /// The three delegates are independent: assigning only one leaves the other two events
        /// silently dropped.
        /// </summary>
        public _IExchangeEvents_OnRequestEventHandler m_OnRequestDelegate;
        public _IExchangeEvents_OnResponseEventHandler m_OnResponseDelegate;
        public _IExchangeEvents_OnBusyRepeatRequestEventHandler m_OnBusyRepeatRequestDelegate;
        public int m_dwCookie;
        public void OnRequest(IExchangeData data)
        {
            if (m_OnRequestDelegate != null)
            {
                m_OnRequestDelegate(data);
            }
        }
        public void OnResponse(IExchangeData data)
        {
            if (m_OnResponseDelegate != null)
            {
                m_OnResponseDelegate(data);
            }
        }
        /// <summary>
        /// Unlike the request and response callbacks, this one hands over an IPacket rather than
        /// IExchangeData.
        /// </summary>
        public void OnBusyRepeatRequest(IPacket packet)
        {
            if (m_OnBusyRepeatRequestDelegate != null)
            {
                m_OnBusyRepeatRequestDelegate(packet);
            }
        }
        internal _IExchangeEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnRequestDelegate = null;
            m_OnResponseDelegate = null;
            m_OnBusyRepeatRequestDelegate = null;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDTCEvents_SinkHelper : _IDTCEvents
    {
        public _IDTCEvents_OnUpdateDTCCodesEventHandler m_OnUpdateDTCCodesDelegate;
        public int m_dwCookie;
        /// <summary>
        /// The codes list is handed to the handler as received; this helper keeps no reference to
        /// it.
        /// </summary>
        public void OnUpdateDTCCodes(CoDTCList codes)
        {
            if (m_OnUpdateDTCCodesDelegate != null)
            {
                m_OnUpdateDTCCodesDelegate(codes);
            }
        }
        internal _IDTCEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnUpdateDTCCodesDelegate = null;
        }
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IECUFinderEvents_SinkHelper : _IECUFinderEvents
    {
        public _IECUFinderEvents_OnSearchingStateChangeEventHandler m_OnSearchingStateChangeDelegate;
        public _IECUFinderEvents_OnPrepareVerifyingEventHandler m_OnPrepareVerifyingDelegate;
        public _IECUFinderEvents_OnChangeFinderConnectionStateEventHandler m_OnChangeFinderConnectionStateDelegate;
        public _IECUFinderEvents_OnVerifyingEventEventHandler m_OnVerifyingEventDelegate;
        public int m_dwCookie;
        public void OnSearchingStateChange(SearchingState state)
        {
            if (m_OnSearchingStateChangeDelegate != null)
            {
                m_OnSearchingStateChangeDelegate(state);
            }
        }
        /// <summary>
        /// The data is typed as object, so it passes through untyped and the handler must cast it.
        /// </summary>
        public void OnPrepareVerifying(object data)
        {
            if (m_OnPrepareVerifyingDelegate != null)
            {
                m_OnPrepareVerifyingDelegate(data);
            }
        }
        /// <summary>
        /// The state and its accompanying double are forwarded together in the same order, so a
        /// handler gets both in a single call.
        /// </summary>
        public void OnChangeFinderConnectionState(ConnectionState state, double value)
        {
            if (m_OnChangeFinderConnectionStateDelegate != null)
            {
                m_OnChangeFinderConnectionStateDelegate(state, value);
            }
        }
        /// <summary>
        /// Both the event kind and its untyped data reach the handler in a single call.
        /// </summary>
        public void OnVerifyingEvent(ECUFinderEvent finderEvent, object data)
        {
            if (m_OnVerifyingEventDelegate != null)
            {
                m_OnVerifyingEventDelegate(finderEvent, data);
            }
        }
        internal _IECUFinderEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnSearchingStateChangeDelegate = null;
            m_OnPrepareVerifyingDelegate = null;
            m_OnChangeFinderConnectionStateDelegate = null;
            m_OnVerifyingEventDelegate = null;
        }
    }

}
