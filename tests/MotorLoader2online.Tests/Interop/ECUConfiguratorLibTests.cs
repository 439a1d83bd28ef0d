/*
 * Checks the COM event providers of five ECUConfiguratorLib source interfaces. Each test builds a
 * provider through Provide, attaches handlers, raises calls on the component's sinks and compares
 * what each handler recorded. In every test two handlers are added to one event and the first is
 * removed between two raises, so the first list holds only the earlier call and the second holds
 * both. Where a second event of the same interface gets its own handler, the test also shows that
 * removing a handler from one event leaves the other event's handler working. AssertPoint then
 * expects a single connection point for the interface, with one sink per handler still attached.
 */
using System;
using System.Collections.Generic;
using ECUConfiguratorLib;
using static MotorLoader2online.Tests.Interop.Providers;
using Xunit;

namespace MotorLoader2online.Tests.Interop
{
    public class ECUConfiguratorLibTests
    {
        [Fact]
        public void PackerEventsProviderRelaysOnProgressChangedAndKeepsOnProcessCompleted()
        {
            var (component, events) = Provide<_IPackerEvents_Event>();
            var first = new List<(double, bool)>();
            var second = new List<(double, bool)>();
            var completed = new List<bool>();
            // Each handler records both arguments as one tuple, so order and values are compared
            // together.
            _IPackerEvents_OnProgressChangedEventHandler one = (p, c) => first.Add((p, c)), two = (p, c) => second.Add((p, c));

            events.OnProgressChanged += one;
            events.OnProgressChanged += two;
            // This handler is on another event of the same interface, so removing a progress
            // handler must not stop it.
            events.OnProcessCompleted += completed.Add;
            component.Raise<_IPackerEvents>(s => s.OnProgressChanged(0.25, false));
            events.OnProgressChanged -= one;
            component.Raise<_IPackerEvents>(s => s.OnProgressChanged(1.0, true));
            component.Raise<_IPackerEvents>(s => s.OnProcessCompleted(true));

            Assert.Equal(new[] { (0.25, false) }, first);
            Assert.Equal(new[] { (0.25, false), (1.0, true) }, second);
            Assert.Equal(new[] { true }, completed);
            // Three handlers were added and one removed, so 3 - 1 = 2 sinks stay on the single
            // _IPackerEvents point.
            AssertPoint<_IPackerEvents>(component, 2);
        }

        [Fact]
        public void ParametersListEventsProviderRelaysOnParameterArrivalAndKeepsOnParameterDelete()
        {
            var (component, events) = Provide<_IParametersListEvents_Event>();
            // Named gives two distinct CoResponseParameter objects, a and b, to pass through the
            // handlers without a real implementation.
            CoResponseParameter a = Named<CoResponseParameter>.Make("a"), b = Named<CoResponseParameter>.Make("b");
            var first = new List<CoResponseParameter>();
            var second = new List<CoResponseParameter>();
            var deleted = new List<CoResponseParameter>();
            _IParametersListEvents_OnParameterArrivalEventHandler one = first.Add, two = second.Add;

            events.OnParameterArrival += one;
            events.OnParameterArrival += two;
            events.OnParameterDelete += deleted.Add;
            component.Raise<_IParametersListEvents>(s => s.OnParameterArrival(a));
            events.OnParameterArrival -= one;
            component.Raise<_IParametersListEvents>(s => s.OnParameterArrival(b));
            // Deleting a after b arrived shows that OnParameterDelete carries its own argument,
            // apart from the arrivals.
            component.Raise<_IParametersListEvents>(s => s.OnParameterDelete(a));

            Assert.Equal(new[] { a }, first);
            Assert.Equal(new[] { a, b }, second);
            Assert.Equal(new[] { a }, deleted);
            AssertPoint<_IParametersListEvents>(component, 2);
        }

        [Fact]
        public void ExchangeUnitEventsProviderRelaysOnParameterDeleteAndKeepsOnParameterArrival()
        {
            // The pattern of the parameters-list test with the roles swapped: OnParameterDelete
            // gets the two handlers and OnParameterArrival the single kept one.
            var (component, events) = Provide<_IExchangeUnitEvents_Event>();
            CoResponseParameter a = Named<CoResponseParameter>.Make("a"), b = Named<CoResponseParameter>.Make("b");
            var first = new List<CoResponseParameter>();
            var second = new List<CoResponseParameter>();
            var arrived = new List<CoResponseParameter>();
            _IExchangeUnitEvents_OnParameterDeleteEventHandler one = first.Add, two = second.Add;

            events.OnParameterDelete += one;
            events.OnParameterDelete += two;
            events.OnParameterArrival += arrived.Add;
            component.Raise<_IExchangeUnitEvents>(s => s.OnParameterDelete(a));
            events.OnParameterDelete -= one;
            component.Raise<_IExchangeUnitEvents>(s => s.OnParameterDelete(b));
            component.Raise<_IExchangeUnitEvents>(s => s.OnParameterArrival(b));

            Assert.Equal(new[] { a }, first);
            Assert.Equal(new[] { a, b }, second);
            Assert.Equal(new[] { b }, arrived);
            // Two delete handlers and one arrival handler, minus the removed one, leave 2 sinks.
            AssertPoint<_IExchangeUnitEvents>(component, 2);
        }

        [Fact]
        public void ECUConfiguratorEventsProviderRelaysOnECUNodeLoaded()
        {
            var (component, events) = Provide<_IECUConfiguratorEvents_Event>();
            var first = new List<(int, int, object)>();
            var second = new List<(int, int, object)>();
            // OnECUNodeLoaded passes two ints and an object, and here the object slot receives
            // strings.
            _IECUConfiguratorEvents_OnECUNodeLoadedEventHandler one = (t, n, p) => first.Add((t, n, p)), two = (t, n, p) => second.Add((t, n, p));

            events.OnECUNodeLoaded += one;
            events.OnECUNodeLoaded += two;
            component.Raise<_IECUConfiguratorEvents>(s => s.OnECUNodeLoaded(7, 0, "engine"));
            events.OnECUNodeLoaded -= one;
            component.Raise<_IECUConfiguratorEvents>(s => s.OnECUNodeLoaded(7, 1, "gearbox"));

            // The strings are cast to object so the expected tuples have the same (int, int,
            // object) type as the recorded ones.
            Assert.Equal(new[] { (7, 0, (object)"engine") }, first);
            Assert.Equal(new[] { (7, 0, (object)"engine"), (7, 1, (object)"gearbox") }, second);
            AssertPoint<_IECUConfiguratorEvents>(component, 1);
        }

        [Fact]
        public void ResponseParameterEventsProviderRelaysOnChangeValue()
        {
            var (component, events) = Provide<_IResponseParameterEvents_Event>();
            var first = new List<(int, object, double)>();
            var second = new List<(int, object, double)>();
            _IResponseParameterEvents_OnChangeValueEventHandler one = (t, s, v) => first.Add((t, s, v)), two = (t, s, v) => second.Add((t, s, v));

            events.OnChangeValue += one;
            events.OnChangeValue += two;
            // The second argument is typed object, so 10.5 arrives as a boxed double, and the
            // expected tuples cast it the same way.
            component.Raise<_IResponseParameterEvents>(s => s.OnChangeValue(3, 10.5, 812.0));
            events.OnChangeValue -= one;
            component.Raise<_IResponseParameterEvents>(s => s.OnChangeValue(3, 11.0, 815.5));

            Assert.Equal(new[] { (3, (object)10.5, 812.0) }, first);
            Assert.Equal(new[] { (3, (object)10.5, 812.0), (3, (object)11.0, 815.5) }, second);
            AssertPoint<_IResponseParameterEvents>(component, 1);
        }
    }
}
