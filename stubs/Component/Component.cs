/*
 * Stand-in for the COM components of the four interop libraries, which can't run here: it plays
 * only their connection points. FindConnectionPoint gives one IConnectionPoint per interface id,
 * Advise keeps the sink under a new cookie, Unadvise drops it, and Raise calls a source
 * interface's method on every sink advised for that interface's Guid.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public class Component : IConnectionPointContainer
    {
        /// <summary>Connection points by interface id, each made on its first lookup.</summary>
        public readonly Dictionary<Guid, ConnectionPoint> Points = new Dictionary<Guid, ConnectionPoint>();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!Points.TryGetValue(riid, out ConnectionPoint point))
            {
                point = new ConnectionPoint();
                Points.Add(riid, point);
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>Calls the source interface T's method on every sink advised for T's Guid.</summary>
        public void Raise<T>(Action<T> call) where T : class
        {
            if (Points.TryGetValue(typeof(T).GUID, out ConnectionPoint point))
            {
                foreach (object sink in new List<object>(point.Sinks.Values))
                {
                    call((T)sink);
                }
            }
        }
    }

    public class ConnectionPoint : IConnectionPoint
    {
        private int lastCookie;

        /// <summary>Advised sinks by cookie.</summary>
        public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            Sinks.Remove(dwCookie);
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
