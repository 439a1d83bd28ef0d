using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using DiscoAPILib;
using Stubs;
using Xunit;

namespace MotorLoader2online.Tests.Interop
{
    public class DiscoAPILibTests
    {
        /// <summary>Builds the provider that TEvent's ComEventInterface names over a stand-in, as the runtime does.</summary>
        private static (Component component, TEvent events) Provide<TEvent>() where TEvent : class
        {
            var component = new Component();
            Type provider = typeof(TEvent).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            var events = (TEvent)Activator.CreateInstance(provider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { component }, null);
            return (component, events);
        }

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
            Assert.Equal(typeof(_IRCEvents).GUID, Assert.Single(component.Points).Key);
            Assert.Single(component.Points[typeof(_IRCEvents).GUID].Sinks);
        }
    }
}
