/*
 * Checks that the COM event provider named by _IRCEvents_Event relays OnNewCommand to every
 * attached handler, stops calling a handler once it is removed, and leaves only the remaining
 * handler's sink advised on the _IRCEvents connection point.
 */
using System;
using System.Collections.Generic;
using DiscoAPILib;
using static MotorLoader2online.Tests.Interop.Providers;
using Xunit;

namespace MotorLoader2online.Tests.Interop
{
    public class DiscoAPILibTests
    {
        [Fact]
        public void IRCEventsProviderRelaysOnNewCommandToEachAdvisedHandler()
        {
            var (component, events) = Provide<_IRCEvents_Event>();
            var first = new List<string>();
            var second = new List<string>();
            _IRCEvents_OnNewCommandEventHandler one = first.Add, two = second.Add;

            events.OnNewCommand += one;
            events.OnNewCommand += two;
            component.Raise<_IRCEvents>(s => s.OnNewCommand("play"));
            events.OnNewCommand -= one;
            component.Raise<_IRCEvents>(s => s.OnNewCommand("stop"));

            Assert.Equal(new[] { "play" }, first);
            Assert.Equal(new[] { "play", "stop" }, second);
            // Two handlers were added and one removed, so 2 - 1 = 1 sink is expected to stay
            // advised.
            AssertPoint<_IRCEvents>(component, 1);
        }
    }
}
