/*
 * Checks that the COM event provider for _IStreamerEvents relays OnChangeStatus to every attached
 * handler, skips a handler after it is removed, and leaves one sink on the connection point.
 */
using System;
using System.Collections.Generic;
using EcuAPILib;
using static MotorLoader2online.Tests.Interop.Providers;
using Xunit;

namespace MotorLoader2online.Tests.Interop
{
    public class EcuAPILibTests
    {
        [Fact]
        public void StreamerEventsProviderRelaysOnChangeStatusToEachAdvisedHandler()
        {
            var (component, events) = Provide<_IStreamerEvents_Event>();
            var first = new List<StreamerStatus>();
            var second = new List<StreamerStatus>();
            _IStreamerEvents_OnChangeStatusEventHandler one = first.Add, two = second.Add;

            events.OnChangeStatus += one;
            events.OnChangeStatus += two;
            // The statuses are cast from integers, so the test relies only on 1 and 2 being
            // different values, not on any named member.
            component.Raise<_IStreamerEvents>(s => s.OnChangeStatus((StreamerStatus)1));
            events.OnChangeStatus -= one;
            component.Raise<_IStreamerEvents>(s => s.OnChangeStatus((StreamerStatus)2));

            Assert.Equal(new List<StreamerStatus> { (StreamerStatus)1 }, first);
            Assert.Equal(new List<StreamerStatus> { (StreamerStatus)1, (StreamerStatus)2 }, second);
            AssertPoint<_IStreamerEvents>(component, 1);
        }
    }
}
