/*
 * Checks that each CarAPILib event interface relays the calls a COM component makes on its
 * connection point. Every test gets a stub Component and the event object from Provide, subscribes
 * two handlers, fires through Component.Raise, removes the first handler and fires again. The
 * expected log then shows both handlers ran in the order they were added, and that removing one
 * left the other working. Where an interface has a second event, one more handler and one more
 * Raise show that removing a handler from the first event leaves the second event untouched.
 */
using System;
using System.Collections.Generic;
using CarAPILib;
using static MotorLoader2online.Tests.Interop.Providers;
using Xunit;

namespace MotorLoader2online.Tests.Interop
{
    public class CarAPILibTests
    {
        [Fact]
        public void ResponseParameterRecorderEventsProviderRelaysOnNewValue()
        {
            // The component and events come back as a pair, so Raise reaches exactly the sinks
            // that subscribing on events advised on this component.
            var (component, events) = Provide<_IResponseParameterRecorderEvents_Event>();
            var log = new List<string>();
            // Each handler logs a prefix of its own so that the order of calls and the removal can
            // be read from the log.
            _IResponseParameterRecorderEvents_OnNewValueEventHandler one = t => log.Add("1:" + t), two = t => log.Add("2:" + t);

            events.OnNewValue += one;
            events.OnNewValue += two;
            // Raise calls OnNewValue on every sink advised for this source interface's Guid; both
            // handlers must see value 1.
            component.Raise<_IResponseParameterRecorderEvents>(s => s.OnNewValue(1));
            // Only one is removed; if removal detached every handler, "2:2" would be missing from
            // the log.
            events.OnNewValue -= one;
            component.Raise<_IResponseParameterRecorderEvents>(s => s.OnNewValue(2));

            Assert.Equal(new[] { "1:1", "2:1", "2:2" }, log);
            // The 1 passed here matches the handlers still subscribed at the end, two alone.
            AssertPoint<_IResponseParameterRecorderEvents>(component, 1);
        }

        [Fact]
        public void RCEventsProviderRelaysOnNewCommand()
        {
            var (component, events) = Provide<_IRCEvents_Event>();
            var log = new List<string>();
            _IRCEvents_OnNewCommandEventHandler one = c => log.Add("1:" + c), two = c => log.Add("2:" + c);

            events.OnNewCommand += one;
            events.OnNewCommand += two;
            component.Raise<_IRCEvents>(s => s.OnNewCommand("play"));
            events.OnNewCommand -= one;
            component.Raise<_IRCEvents>(s => s.OnNewCommand("stop"));

            Assert.Equal(new[] { "1:play", "2:play", "2:stop" }, log);
            AssertPoint<_IRCEvents>(component, 1);
        }

        [Fact]
        public void ExchangeEventsProviderRelaysOnRequestAndKeepsOnResponse()
        {
            var (component, events) = Provide<_IExchangeEvents_Event>();
            var log = new List<string>();
            _IExchangeEvents_OnRequestEventHandler one = d => log.Add("1:" + d), two = d => log.Add("2:" + d);
            // The OnResponse handler stays subscribed throughout, so the removal of one from
            // OnRequest must not affect it.
            _IExchangeEvents_OnResponseEventHandler response = d => log.Add("response:" + d);

            events.OnRequest += one;
            events.OnRequest += two;
            events.OnResponse += response;
            // The expected log shows each Named object printing as the text it was made with, so
            // "a" here appears as "1:a" and "2:a".
            component.Raise<_IExchangeEvents>(s => s.OnRequest(Named<IExchangeData>.Make("a")));
            events.OnRequest -= one;
            component.Raise<_IExchangeEvents>(s => s.OnRequest(Named<IExchangeData>.Make("b")));
            // Fired last so that "response:c" follows the OnRequest entries and the order of the
            // log stays fixed.
            component.Raise<_IExchangeEvents>(s => s.OnResponse(Named<IExchangeData>.Make("c")));

            Assert.Equal(new[] { "1:a", "2:a", "2:b", "response:c" }, log);
            // Here 2 is passed, matching the two handlers still subscribed at the end: two on
            // OnRequest and response on OnResponse.
            AssertPoint<_IExchangeEvents>(component, 2);
        }

        [Fact]
        public void DTCEventsProviderRelaysOnUpdateDTCCodes()
        {
            var (component, events) = Provide<_IDTCEvents_Event>();
            var log = new List<string>();
            _IDTCEvents_OnUpdateDTCCodesEventHandler one = c => log.Add("1:" + c), two = c => log.Add("2:" + c);

            events.OnUpdateDTCCodes += one;
            events.OnUpdateDTCCodes += two;
            component.Raise<_IDTCEvents>(s => s.OnUpdateDTCCodes(Named<CoDTCList>.Make("a")));
            events.OnUpdateDTCCodes -= one;
            component.Raise<_IDTCEvents>(s => s.OnUpdateDTCCodes(Named<CoDTCList>.Make("b")));

            Assert.Equal(new[] { "1:a", "2:a", "2:b" }, log);
            AssertPoint<_IDTCEvents>(component, 1);
        }

        [Fact]
        public void ECUFinderEventsProviderRelaysOnChangeFinderConnectionStateAndKeepsOnSearchingStateChange()
        {
            var (component, events) = Provide<_IECUFinderEvents_Event>();
            var log = new List<string>();
            // ConnectionState values appear in the log by name because string interpolation calls
            // the enum's ToString.
            _IECUFinderEvents_OnChangeFinderConnectionStateEventHandler one = (st, v) => log.Add($"1:{st}:{v}"), two = (st, v) => log.Add($"2:{st}:{v}");
            // This handler casts the state to int, so the unnamed value (SearchingState)2 is
            // logged as "searching:2".
            _IECUFinderEvents_OnSearchingStateChangeEventHandler searching = st => log.Add("searching:" + (int)st);

            events.OnChangeFinderConnectionState += one;
            events.OnChangeFinderConnectionState += two;
            events.OnSearchingStateChange += searching;
            component.Raise<_IECUFinderEvents>(s => s.OnChangeFinderConnectionState(ConnectionState.ConnectionState_Connected, 4));
            events.OnChangeFinderConnectionState -= one;
            // A different state and value from the first Raise, so
            // "2:ConnectionState_Disconnected:1" can only come from this call.
            component.Raise<_IECUFinderEvents>(s => s.OnChangeFinderConnectionState(ConnectionState.ConnectionState_Disconnected, 1));
            component.Raise<_IECUFinderEvents>(s => s.OnSearchingStateChange((SearchingState)2));

            // Four entries: two from the first Raise, one after the removal and one from
            // OnSearchingStateChange.
            Assert.Equal(new[] { "1:ConnectionState_Connected:4", "2:ConnectionState_Connected:4", "2:ConnectionState_Disconnected:1", "searching:2" }, log);
            // The 2 passed matches the handlers left: two on the connection state event and
            // searching.
            AssertPoint<_IECUFinderEvents>(component, 2);
        }

        [Fact]
        public void SequenceExecutorEventsProviderRelaysOnSequenceStepAndKeepsOnSequenceComplete()
        {
            var (component, events) = Provide<_ISequenceExecutorEvents_Event>();
            // One sequence object is passed to every call; the expected log shows it printing as
            // "seq".
            IExchangeStorage sequence = Named<IExchangeStorage>.Make("seq");
            var log = new List<string>();
            // The handler logs all four arguments, so the step index and count, 0/2 then 1/2, show
            // each call arrived with its own values.
            _ISequenceExecutorEvents_OnSequenceStepEventHandler one = (q, t, i, n) => log.Add($"1:{q}:{t}:{i}/{n}"), two = (q, t, i, n) => log.Add($"2:{q}:{t}:{i}/{n}");
            _ISequenceExecutorEvents_OnSequenceCompleteEventHandler complete = (q, t, ok) => log.Add($"complete:{q}:{t}:{ok}");

            events.OnSequenceStep += one;
            events.OnSequenceStep += two;
            events.OnSequenceComplete += complete;
            component.Raise<_ISequenceExecutorEvents>(s => s.OnSequenceStep(sequence, "task", 0, 2));
            events.OnSequenceStep -= one;
            component.Raise<_ISequenceExecutorEvents>(s => s.OnSequenceStep(sequence, "task", 1, 2));
            // The bool true is logged as "True", the text bool.ToString gives in string
            // interpolation.
            component.Raise<_ISequenceExecutorEvents>(s => s.OnSequenceComplete(sequence, "task", true));

            Assert.Equal(new[] { "1:seq:task:0/2", "2:seq:task:0/2", "2:seq:task:1/2", "complete:seq:task:True" }, log);
            // The 2 passed matches the handlers left: two on OnSequenceStep and complete on
            // OnSequenceComplete.
            AssertPoint<_ISequenceExecutorEvents>(component, 2);
        }

        [Fact]
        public void PowerManagmentEventsProviderRelaysOnPowerLineStateChanged()
        {
            var (component, events) = Provide<_IPowerManagmentEvents_Event>();
            var log = new List<string>();
            // Both arguments are cast to int, so the log holds plain numbers whether or not these
            // enum values have names.
            _IPowerManagmentEvents_OnPowerLineStateChangedEventHandler one = (pl, st) => log.Add($"1:{(int)pl}:{(int)st}"), two = (pl, st) => log.Add($"2:{(int)pl}:{(int)st}");

            events.OnPowerLineStateChanged += one;
            events.OnPowerLineStateChanged += two;
            component.Raise<_IPowerManagmentEvents>(s => s.OnPowerLineStateChanged((PowerLine)1, (PowerLineState)1));
            events.OnPowerLineStateChanged -= one;
            component.Raise<_IPowerManagmentEvents>(s => s.OnPowerLineStateChanged((PowerLine)2, (PowerLineState)0));

            Assert.Equal(new[] { "1:1:1", "2:1:1", "2:2:0" }, log);
            // The 1 passed matches the single handler left, two.
            AssertPoint<_IPowerManagmentEvents>(component, 1);
        }

        [Fact]
        public void CommonEventsProviderRelaysOnInvalidate()
        {
            var (component, events) = Provide<_ICommonEvents_Event>();
            var log = new List<string>();
            // OnInvalidate passes a string, logged as given, so "a" and "b" appear unchanged.
            _ICommonEvents_OnInvalidateEventHandler one = p => log.Add("1:" + p), two = p => log.Add("2:" + p);

            events.OnInvalidate += one;
            events.OnInvalidate += two;
            component.Raise<_ICommonEvents>(s => s.OnInvalidate("a"));
            events.OnInvalidate -= one;
            component.Raise<_ICommonEvents>(s => s.OnInvalidate("b"));

            Assert.Equal(new[] { "1:a", "2:a", "2:b" }, log);
            // Again 1, the single handler left on this interface.
            AssertPoint<_ICommonEvents>(component, 1);
        }

        [Fact]
        public void ConnectionControlEventsProviderRelaysOnChangeConnectionStateAndKeepsOnECUFinderEvent()
        {
            var (component, events) = Provide<_IConnectionControlEvents_Event>();
            var log = new List<string>();
            // The state is logged by name and the second argument as a number, so
            // "1:ConnectionState_Connected:2" shows both arrived.
            _IConnectionControlEvents_OnChangeConnectionStateEventHandler one = (st, d) => log.Add($"1:{st}:{d}"), two = (st, d) => log.Add($"2:{st}:{d}");
            // finder stays subscribed while one is removed from OnChangeConnectionState, so the
            // third Raise must still reach it.
            _IConnectionControlEvents_OnECUFinderEventEventHandler finder = (e, d) => log.Add($"finder:{e}:{d}");

            events.OnChangeConnectionState += one;
            events.OnChangeConnectionState += two;
            events.OnECUFinderEvent += finder;
            component.Raise<_IConnectionControlEvents>(s => s.OnChangeConnectionState(ConnectionState.ConnectionState_Connected, 2));
            events.OnChangeConnectionState -= one;
            component.Raise<_IConnectionControlEvents>(s => s.OnChangeConnectionState(ConnectionState.ConnectionState_Disconnected, 3));
            // Fired after the removal; "finder:ECUFinderEvent_ECUFound:ecu" at the end of the log
            // shows the second event's handler was kept.
            component.Raise<_IConnectionControlEvents>(s => s.OnECUFinderEvent(ECUFinderEvent.ECUFinderEvent_ECUFound, "ecu"));

            Assert.Equal(new[] { "1:ConnectionState_Connected:2", "2:ConnectionState_Connected:2", "2:ConnectionState_Disconnected:3", "finder:ECUFinderEvent_ECUFound:ecu" }, log);
            // The 2 passed matches the handlers left: two on the state event and finder.
            AssertPoint<_IConnectionControlEvents>(component, 2);
        }
    }
}
