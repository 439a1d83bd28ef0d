using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using EcuAPILib;
using Stubs;
using Xunit;

namespace MotorLoader2online.Tests.Interop
{
    public class EcuAPILibTests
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
        public void StreamerEventsProviderRelaysOnChangeStatusToEachAdvisedHandler()
        {
            var (component, events) = Provide<_IStreamerEvents_Event>();
            var first = new List<StreamerStatus>();
            var second = new List<StreamerStatus>();
            _IStreamerEvents_OnChangeStatusEventHandler one = first.Add, two = second.Add;

            events.OnChangeStatus += one;
            events.OnChangeStatus += two;
            component.Raise<_IStreamerEvents>(s => s.OnChangeStatus((StreamerStatus)1));
            events.OnChangeStatus -= one;
            component.Raise<_IStreamerEvents>(s => s.OnChangeStatus((StreamerStatus)2));

            Assert.Equal(new List<StreamerStatus> { (StreamerStatus)1 }, first);
            Assert.Equal(new List<StreamerStatus> { (StreamerStatus)1, (StreamerStatus)2 }, second);
            Assert.Equal(typeof(_IStreamerEvents).GUID, Assert.Single(component.Points).Key);
            Assert.Single(component.Points[typeof(_IStreamerEvents).GUID].Sinks);
        }
    }
}
