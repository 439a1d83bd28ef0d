/*
 * Connects managed event handlers to a COM object's outgoing event interfaces through the standard
 * connection point protocol, with one provider class per event interface. Each provider keeps the
 * source object as an IConnectionPointContainer and looks up its connection point only when the
 * first handler is added. From then on, every added handler gets its own newly advised sink
 * helper, which stores the returned cookie beside the delegate. Removing a handler unadvises the
 * first sink holding an equal delegate, and once the last sink is gone the connection point is
 * released, so a later add starts over. All add and remove calls on one provider lock the provider
 * itself, and every event of one interface shares that provider's list and connection point.
 */
#pragma warning disable 1591

namespace CarAPILib
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _IResponseParameterRecorderEvents_EventProvider : global::CarAPILib._IResponseParameterRecorderEvents_Event, IDisposable
    {
        /// <summary>
        /// Source object stored by the constructor and never cleared, so Init can query it again
        /// each time the provider reconnects after its last handler was removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, in add order. It is null before the first add
        /// and again after the last remove, and only Init creates it, always together with setting
        /// m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs and again after the last sink is removed. The add methods test this
        /// field, not the list, to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only under the lock and only while m_ConnectionPoint is null. It asks the container
        /// for the connection point of the event interface named below and starts an empty sink
        /// list. If FindConnectionPoint throws, neither field is assigned, so the next add simply
        /// tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Guid's byte-array constructor requires exactly sixteen bytes and throws
            // ArgumentException otherwise. The resulting identifier must name the interface the
            // sink helper implements, because the container looks up the connection point by that
            // identifier.
            System.Guid _uuid = new System.Guid(new byte[] {
                26,
                152,
                34,
                215,
                235,
                29,
                13,
                66,
                168,
                71,
                134,
                22,
                172,
                3,
                93,
                212});
            // The identifier goes by reference because the ComTypes signature declares it that
            // way. The out value is stored into the field only after the call returns without an
            // exception.
            m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            // Discarding any earlier list here loses nothing, because Init runs only while
            // m_ConnectionPoint is null, and that happens only when no sink is advised.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every call advises a brand-new sink, even for a delegate that is already registered.
        /// Adding the same handler twice therefore makes two separate advise connections, and each
        /// one needs its own remove call.
        /// </summary>
        public void add_OnNewValue(global::CarAPILib._IResponseParameterRecorderEvents_OnNewValueEventHandler handler)
        {
            // Locks the provider instance itself, so adds and removes on this object are
            // serialized across all of its events. Any outside code that locks the same object
            // also blocks them.
            System.Threading.Monitor.Enter(this);
            try
            {
                // This is the first add, or the first add after everything was removed, so the
                // connection point must be looked up again.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                global::CarAPILib._IResponseParameterRecorderEvents_SinkHelper sinkHelper = new global::CarAPILib._IResponseParameterRecorderEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the sink to the COM source and returns a cookie naming this
                // connection. If Advise throws, the helper never reaches the list, and the finally
                // block still releases the lock.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is the only key Unadvise accepts later, so it is kept on the helper
                // that owns the connection.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnNewValueDelegate = handler;
                // The helper is listed only after Advise has succeeded, so every helper in the
                // list holds a live connection and a valid cookie.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Exiting in the finally block means an exception from Init or Advise cannot leave
                // the provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one sink: the first one, in add order, whose delegate equals the
        /// handler. A handler that was never added, or a null handler, matches nothing and changes
        /// nothing. A sink added with a null handler fails the null check below, so no remove call
        /// ever matches it.
        /// </summary>
        public void remove_OnNewValue(global::CarAPILib._IResponseParameterRecorderEvents_OnNewValueEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing was added since construction, or the last sink is
                // already gone. In that case the method returns without any COM call.
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before any removal, so it includes the sink about to be
                    // removed. The loop breaks right after a removal, so this stale bound is never
                    // used to index past the shrunken list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        global::CarAPILib._IResponseParameterRecorderEvents_SinkHelper sinkHelper = (global::CarAPILib._IResponseParameterRecorderEvents_SinkHelper)(m_aEventSinkHelpers[index]);

                        // Delegate equality compares the target object and the method. A fresh
                        // delegate built from the same instance method on the same object
                        // therefore matches the stored one.
                        if ((sinkHelper.m_OnNewValueDelegate != null) &&
                            sinkHelper.m_OnNewValueDelegate.Equals(handler))
                        {
                            // The helper leaves the list before Unadvise runs. If Unadvise throws,
                            // the helper is already gone from the list, and the exception reaches
                            // the caller with the lock released.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with two sinks, count is 2, so removing one keeps the
                            // connection point. With one sink, count is 1, so after removing it
                            // the connection point is released and both fields are cleared,
                            // returning the provider to its pre-add state.
                            if (count <= 1)
                            {
                                // ReleaseComObject drops the runtime callable wrapper's reference
                                // to the connection point. The container reference stays, so Init
                                // can find the connection point again later.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The constructor only casts and stores the source; no COM call happens until the first
        /// add. If the object does not implement IConnectionPointContainer, the cast throws
        /// InvalidCastException here.
        /// </summary>
        public _IResponseParameterRecorderEvents_EventProvider(object objectWithConnectionPoint)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoint;
        }

        /// <summary>
        /// Looks up, by reflection on the runtime type, a non-public instance method named Finalize
        /// and invokes it now. It then tells the garbage collector to skip finalization, so that
        /// work is not repeated at collection. An exception thrown inside Finalize arrives wrapped
        /// in TargetInvocationException.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // This line runs only after the invoke returns. If Finalize throws, the line is
            // skipped and the object stays registered for finalization.
            GC.SuppressFinalize(this);
        }
    }
}

namespace CarAPILib
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _IRCEvents_EventProvider : global::CarAPILib._IRCEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds the source object for command events; Init reads it on the first add and after
        /// every full unsubscribe.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the OnNewCommand sinks in advise order. It is never empty while non-null except
        /// right after Init, or after an add whose Advise call failed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shares its null state with the list above. The add method treats null as not connected
        /// and calls Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up this interface's own connection point, which is separate from the other
        /// providers' points. Subscribing here therefore never changes any other provider's sinks
        /// or cookies.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // These sixteen bytes must identify the outgoing interface that _IRCEvents_SinkHelper
            // is advised as. A mismatch makes FindConnectionPoint fail instead of connecting.
            System.Guid _uuid = new System.Guid(new byte[] {
                3,
                218,
                178,
                149,
                80,
                106,
                244,
                77,
                161,
                229,
                123,
                250,
                197,
                180,
                85,
                200});
            // When the lookup fails, the exception escapes through add_OnNewCommand's finally
            // block, and m_ConnectionPoint stays null for the next attempt.
            m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            // The list is created only together with a fresh connection point. Cookies kept in an
            // older list would not belong to the new point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each handler gets its own advised sink and cookie, and the handlers are not merged into
        /// one multicast delegate. This is why removal must search for the matching helper.
        /// </summary>
        public void add_OnNewCommand(global::CarAPILib._IRCEvents_OnNewCommandEventHandler handler)
        {
            // The same provider-wide lock as in remove_OnNewCommand, so an add cannot interleave
            // with a remove that is releasing the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                global::CarAPILib._IRCEvents_SinkHelper sinkHelper = new global::CarAPILib._IRCEvents_SinkHelper();
                int cookie = 0;
                // The cookie is valid only for this m_ConnectionPoint instance. It is stored
                // immediately so the matching Unadvise can use it.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is attached after Advise. It is stored on the helper that owns this
                // connection.
                sinkHelper.m_OnNewCommandDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Walks the sinks from the oldest to the newest and removes only the first equal delegate.
        /// If a handler was added twice, two removes are needed to drop both connections.
        /// </summary>
        public void remove_OnNewCommand(global::CarAPILib._IRCEvents_OnNewCommandEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: with three sinks and a match at index 1, count is 3, so the point
                    // stays connected and the two remaining sinks keep their cookies.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        global::CarAPILib._IRCEvents_SinkHelper sinkHelper = (global::CarAPILib._IRCEvents_SinkHelper)(m_aEventSinkHelpers[index]);

                        if ((sinkHelper.m_OnNewCommandDelegate != null) &&
                            sinkHelper.m_OnNewCommandDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The comparison uses count as read before RemoveAt, so 1 means this
                            // removal emptied the list.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Clearing the list too makes later removes return early, and
                                // makes the next add run Init again.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// No COM call is made here; the cast alone checks that the source exposes connection
        /// points.
        /// </summary>
        public _IRCEvents_EventProvider(object objectWithConnectionPoint)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoint;
        }

        /// <summary>
        /// Runs whatever non-public Finalize the runtime type resolves to, then suppresses the
        /// finalizer. Calling Dispose twice runs Finalize twice, because nothing here records that
        /// it already ran.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}

namespace CarAPILib
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _IExchangeEvents_EventProvider : global::CarAPILib._IExchangeEvents_Event, IDisposable
    {
        /// <summary>
        /// Source of the exchange events; it is shared by the request, response and busy-repeat
        /// subscriptions.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list holds sinks for all three exchange events together. Its count therefore mixes
        /// sinks of every kind.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A single connection point serves all three events. It is released only when the last
        /// sink of any kind is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs on whichever of the three add methods arrives first while the provider is
        /// disconnected.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // This identifier selects one event interface for OnRequest, OnResponse and
            // OnBusyRepeatRequest alike, so all three events flow through the same sink helper
            // type.
            System.Guid _uuid = new System.Guid(new byte[] {
                95,
                21,
                51,
                2,
                13,
                60,
                57,
                65,
                143,
                52,
                235,
                218,
                7,
                142,
                25,
                249});
            m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Advises a new helper that carries only an OnRequest delegate, so remove_OnRequest can
        /// find it.
        /// </summary>
        public void add_OnRequest(global::CarAPILib._IExchangeEvents_OnRequestEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Later adds for any of the three events reuse the connection point found
                    // here.
                    Init();
                }

                global::CarAPILib._IExchangeEvents_SinkHelper sinkHelper = new global::CarAPILib._IExchangeEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the OnRequest field is assigned here. The remove methods for the other
                // events skip this helper unless their own field on it is non-null.
                sinkHelper.m_OnRequestDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only helpers whose OnRequest field is set. Delegates of the other handler types
        /// are never equal to this handler, because delegate equality also requires the same
        /// delegate type.
        /// </summary>
        public void remove_OnRequest(global::CarAPILib._IExchangeEvents_OnRequestEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        global::CarAPILib._IExchangeEvents_SinkHelper sinkHelper = (global::CarAPILib._IExchangeEvents_SinkHelper)(m_aEventSinkHelpers[index]);

                        if ((sinkHelper.m_OnRequestDelegate != null) &&
                            sinkHelper.m_OnRequestDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: one OnRequest sink and one OnResponse sink give a count of
                            // 2. Removing the request handler keeps the point connected for the
                            // response sink.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Works like add_OnRequest and shares the same lock, list and connection point, but stores
        /// the delegate in the OnResponse field.
        /// </summary>
        public void add_OnResponse(global::CarAPILib._IExchangeEvents_OnResponseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                global::CarAPILib._IExchangeEvents_SinkHelper sinkHelper = new global::CarAPILib._IExchangeEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the response field is set, so remove_OnRequest and
                // remove_OnBusyRepeatRequest never take this helper.
                sinkHelper.m_OnResponseDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose OnResponse delegate equals the handler, leaving request
        /// and busy-repeat helpers in place.
        /// </summary>
        public void remove_OnResponse(global::CarAPILib._IExchangeEvents_OnResponseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        global::CarAPILib._IExchangeEvents_SinkHelper sinkHelper = (global::CarAPILib._IExchangeEvents_SinkHelper)(m_aEventSinkHelpers[index]);

                        if ((sinkHelper.m_OnResponseDelegate != null) &&
                            sinkHelper.m_OnResponseDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The count covers sinks of all three events. Example: one busy-repeat
                            // sink plus this response sink gives 2, so the connection point
                            // survives this remove.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each busy-repeat subscription also gets its own advise connection on the shared exchange
        /// connection point.
        /// </summary>
        public void add_OnBusyRepeatRequest(global::CarAPILib._IExchangeEvents_OnBusyRepeatRequestEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                global::CarAPILib._IExchangeEvents_SinkHelper sinkHelper = new global::CarAPILib._IExchangeEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the busy-repeat field is assigned on this helper.
                sinkHelper.m_OnBusyRepeatRequestDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first busy-repeat helper with an equal delegate, leaving helpers of the
        /// other two events untouched.
        /// </summary>
        public void remove_OnBusyRepeatRequest(global::CarAPILib._IExchangeEvents_OnBusyRepeatRequestEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        global::CarAPILib._IExchangeEvents_SinkHelper sinkHelper = (global::CarAPILib._IExchangeEvents_SinkHelper)(m_aEventSinkHelpers[index]);

                        if ((sinkHelper.m_OnBusyRepeatRequestDelegate != null) &&
                            sinkHelper.m_OnBusyRepeatRequestDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Releases the shared point only when this helper was the last one
                            // left of any kind.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The connection is deferred, so creating the provider costs no COM traffic until one of
        /// the three add methods runs.
        /// </summary>
        public _IExchangeEvents_EventProvider(object objectWithConnectionPoint)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoint;
        }

        /// <summary>
        /// Disposes through the same reflective Finalize call used by the other providers, followed
        /// by suppression of the finalizer.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}

namespace CarAPILib
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _IDTCEvents_EventProvider : global::CarAPILib._IDTCEvents_Event, IDisposable
    {
        /// <summary>
        /// Source of OnUpdateDTCCodes notifications, stored once and reused on every reconnect.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks advised for OnUpdateDTCCodes, in the order they were added.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection; the first add after that state triggers Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Connects to the event interface for OnUpdateDTCCodes and resets the sink list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // The bytes are used as given to build the identifier of the interface looked up
            // below.
            System.Guid _uuid = new System.Guid(new byte[] {
                242,
                44,
                167,
                95,
                187,
                74,
                225,
                66,
                138,
                3,
                251,
                157,
                213,
                81,
                23,
                32});
            m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The sink is advised before it is listed, so a failed Advise leaves the list unchanged.
        /// </summary>
        public void add_OnUpdateDTCCodes(global::CarAPILib._IDTCEvents_OnUpdateDTCCodesEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                global::CarAPILib._IDTCEvents_SinkHelper sinkHelper = new global::CarAPILib._IDTCEvents_SinkHelper();
                int cookie = 0;
                // The cookie comes back through the out parameter and is used later to unadvise
                // this exact sink.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnUpdateDTCCodesDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Does nothing when no handler is registered; otherwise it drops the first matching sink
        /// and disconnects when none remain.
        /// </summary>
        public void remove_OnUpdateDTCCodes(global::CarAPILib._IDTCEvents_OnUpdateDTCCodesEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        global::CarAPILib._IDTCEvents_SinkHelper sinkHelper = (global::CarAPILib._IDTCEvents_SinkHelper)(m_aEventSinkHelpers[index]);

                        if ((sinkHelper.m_OnUpdateDTCCodesDelegate != null) &&
                            sinkHelper.m_OnUpdateDTCCodesDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: after a single add followed by the matching remove, count
                            // is 1, so the connection point is released and the fields return to
                            // null.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the source only; the connection point is looked up on the first add.
        /// </summary>
        public _IDTCEvents_EventProvider(object objectWithConnectionPoint)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoint;
        }

        /// <summary>
        /// Invokes the type's non-public Finalize through reflection, then suppresses the finalizer
        /// so it does not run again at collection.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}

namespace CarAPILib
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _IECUFinderEvents_EventProvider : global::CarAPILib._IECUFinderEvents_Event, IDisposable
    {
        /// <summary>
        /// Source of all four finder events, which share one connection point through it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list holds the helpers for searching-state, prepare-verifying,
        /// finder-connection-state and verifying events.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// This single connection point carries all four finder events. Unsubscribing one event
        /// keeps it alive while sinks of another event remain.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The first add of any of the four events calls this; later adds reuse the result.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // This one identifier covers all four finder events, since they are advised on the
            // same connection point.
            System.Guid _uuid = new System.Guid(new byte[] {
                126,
                28,
                67,
                134,
                246,
                110,
                51,
                66,
                165,
                231,
                244,
                73,
                211,
                0,
                94,
                236});
            m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Advises a new helper that holds only the searching-state handler.
        /// </summary>
        public void add_OnSearchingStateChange(global::CarAPILib._IECUFinderEvents_OnSearchingStateChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                global::CarAPILib._IECUFinderEvents_SinkHelper sinkHelper = new global::CarAPILib._IECUFinderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only this field is set, so only remove_OnSearchingStateChange can match the
                // helper.
                sinkHelper.m_OnSearchingStateChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches all finder helpers but matches only those with a non-null, equal
        /// searching-state delegate.
        /// </summary>
        public void remove_OnSearchingStateChange(global::CarAPILib._IECUFinderEvents_OnSearchingStateChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        global::CarAPILib._IECUFinderEvents_SinkHelper sinkHelper = (global::CarAPILib._IECUFinderEvents_SinkHelper)(m_aEventSinkHelpers[index]);

                        if ((sinkHelper.m_OnSearchingStateChangeDelegate != null) &&
                            sinkHelper.m_OnSearchingStateChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Count includes helpers of all four finder events, so the point is
                            // released only when this removal empties the whole list.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each prepare-verifying handler gets its own advised helper and cookie.
        /// </summary>
        public void add_OnPrepareVerifying(global::CarAPILib._IECUFinderEvents_OnPrepareVerifyingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                global::CarAPILib._IECUFinderEvents_SinkHelper sinkHelper = new global::CarAPILib._IECUFinderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The helper carries just this delegate; its other handler fields are not assigned
                // here.
                sinkHelper.m_OnPrepareVerifyingDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first equal prepare-verifying handler only; helpers of the other finder
        /// events stay advised.
        /// </summary>
        public void remove_OnPrepareVerifying(global::CarAPILib._IECUFinderEvents_OnPrepareVerifyingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        global::CarAPILib._IECUFinderEvents_SinkHelper sinkHelper = (global::CarAPILib._IECUFinderEvents_SinkHelper)(m_aEventSinkHelpers[index]);

                        if ((sinkHelper.m_OnPrepareVerifyingDelegate != null) &&
                            sinkHelper.m_OnPrepareVerifyingDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a finder connection-state handler on the shared finder connection point.
        /// </summary>
        public void add_OnChangeFinderConnectionState(global::CarAPILib._IECUFinderEvents_OnChangeFinderConnectionStateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                global::CarAPILib._IECUFinderEvents_SinkHelper sinkHelper = new global::CarAPILib._IECUFinderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stores the connection-state delegate on the helper that owns this cookie.
                sinkHelper.m_OnChangeFinderConnectionStateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises the first helper whose connection-state delegate equals the handler.
        /// </summary>
        public void remove_OnChangeFinderConnectionState(global::CarAPILib._IECUFinderEvents_OnChangeFinderConnectionStateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        global::CarAPILib._IECUFinderEvents_SinkHelper sinkHelper = (global::CarAPILib._IECUFinderEvents_SinkHelper)(m_aEventSinkHelpers[index]);

                        if ((sinkHelper.m_OnChangeFinderConnectionStateDelegate != null) &&
                            sinkHelper.m_OnChangeFinderConnectionStateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a verifying handler; like the other three adds, it runs Init only while
        /// disconnected.
        /// </summary>
        public void add_OnVerifyingEvent(global::CarAPILib._IECUFinderEvents_OnVerifyingEventEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                global::CarAPILib._IECUFinderEvents_SinkHelper sinkHelper = new global::CarAPILib._IECUFinderEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the verifying delegate is attached to this helper.
                sinkHelper.m_OnVerifyingEventDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only verifying helpers; if nothing matches, the list and the connection point
        /// stay as they were.
        /// </summary>
        public void remove_OnVerifyingEvent(global::CarAPILib._IECUFinderEvents_OnVerifyingEventEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        global::CarAPILib._IECUFinderEvents_SinkHelper sinkHelper = (global::CarAPILib._IECUFinderEvents_SinkHelper)(m_aEventSinkHelpers[index]);

                        if ((sinkHelper.m_OnVerifyingEventDelegate != null) &&
                            sinkHelper.m_OnVerifyingEventDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with one searching-state sink and this verifying sink,
                            // count is 2, so removing the verifying handler keeps the point for
                            // the other sink.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for a source without connection points; otherwise
        /// nothing connects yet.
        /// </summary>
        public _IECUFinderEvents_EventProvider(object objectWithConnectionPoint)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoint;
        }

        /// <summary>
        /// Calls the non-public Finalize found by reflection and then suppresses finalization, so
        /// that work runs at Dispose time.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
