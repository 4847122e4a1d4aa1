// A stand-in for the host application, which can't run here. It plays only the part of the host
// that the interop code talks to: a connection point container with one connection point per
// event source interface, Advise and Unadvise with cookies, and raising an event on every sink
// advised for it. It is not the host and does nothing else.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using FeatureCAM;

namespace Host
{
    public sealed class HostStandIn : IConnectionPointContainer
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        public HostStandIn()
        {
            foreach (Type source in new[] { typeof(_IApplicationEvents), typeof(_IFMMachineSimEvents), typeof(_IFMDllAddInEvents), typeof(_IFMAddInEvents) })
                points[source.GUID] = new ConnectionPoint();
        }

        /// <summary>
        /// Does the runtime's part for a COM object: creates the event provider that TEvents'
        /// ComEventInterface attribute names, with this host as its connection point container.
        /// </summary>
        public TEvents Events<TEvents>()
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvents), typeof(ComEventInterfaceAttribute));
            return (TEvents)Activator.CreateInstance(attribute.EventProvider, this);
        }

        /// <summary>
        /// Raises an event as the host does: calls it on every sink advised for TSink, in the
        /// order they were advised.
        /// </summary>
        public void Raise<TSink>(Action<TSink> call)
        {
            foreach (object sink in new List<object>(points[typeof(TSink).GUID].sinks.Values))
                call((TSink)sink);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!points.TryGetValue(riid, out ConnectionPoint point))
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        sealed class ConnectionPoint : IConnectionPoint
        {
            int lastCookie;

            internal readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!sinks.Remove(dwCookie))
                    throw new COMException("No connection for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }

            public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
        }
    }
}
