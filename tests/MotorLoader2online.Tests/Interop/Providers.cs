using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Stubs;
using Xunit;

namespace MotorLoader2online.Tests.Interop
{
    /// <summary>What the interop libraries' tests share.</summary>
    static class Providers
    {
        /// <summary>Builds the provider that TEvent's ComEventInterface names over a stand-in, as the runtime does.</summary>
        public static (Component component, TEvent events) Provide<TEvent>() where TEvent : class
        {
            var component = new Component();
            Type provider = typeof(TEvent).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            var events = (TEvent)Activator.CreateInstance(provider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { component }, null);
            return (component, events);
        }

        /// <summary>The provider used one connection point, the one of TSource's Guid, with this many sinks left.</summary>
        public static void AssertPoint<TSource>(Component component, int sinks)
        {
            Assert.Equal(typeof(TSource).GUID, Assert.Single(component.Points).Key);
            Assert.Equal(sinks, component.Points[typeof(TSource).GUID].Sinks.Count);
        }

        /// <summary>An object of interface T for a handler to receive, whose ToString gives its name; nothing else is called.</summary>
        public sealed class Named<T> : RealProxy
        {
            private readonly string name;
            private Named(string name) : base(typeof(T)) { this.name = name; }
            public override IMessage Invoke(IMessage msg) => new ReturnMessage(name, null, 0, null, (IMethodCallMessage)msg);
            public static T Make(string name) => (T)new Named<T>(name).GetTransparentProxy();
        }
    }
}
