// Stand-in, not the real thing: one device's COM object as its driver presents it. The devices
// and their COM driver are a host these machines lack; this plays the driver's part in events:
// connection points that take sinks, and raising an event on every sink advised.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public sealed class DeviceStandIn : IConnectionPointContainer
    {
        private readonly Dictionary<Guid, ConnectionPointStandIn> points = new Dictionary<Guid, ConnectionPointStandIn>();

        /// <summary>One connection point per IID, the same one again for the same IID.</summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            lock (points)
            {
                if (!points.TryGetValue(riid, out ConnectionPointStandIn point))
                    points.Add(riid, point = new ConnectionPointStandIn(riid));
                ppCP = point;
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        /// <summary>
        /// As the driver does when the device reports: calls one method of the dispatch interface,
        /// by name and with these arguments, on every sink advised on that interface's connection point.
        /// </summary>
        public void Raise(Type sourceInterface, string method, params object[] args)
        {
            MethodInfo call = sourceInterface.GetMethod(method) ?? throw new MissingMethodException(sourceInterface.FullName, method);
            foreach (object sink in AdvisedSinks(sourceInterface))
                call.Invoke(sink, args);
        }

        /// <summary>The sinks advised on the dispatch interface's connection point, in the order advised.</summary>
        public IReadOnlyList<object> AdvisedSinks(Type sourceInterface)
        {
            lock (points)
                return points.TryGetValue(sourceInterface.GUID, out ConnectionPointStandIn point) ? point.Sinks() : Array.Empty<object>();
        }
    }

    internal sealed class ConnectionPointStandIn : IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        private readonly Guid iid;
        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        private int lastCookie;

        internal ConnectionPointStandIn(Guid iid)
        {
            this.iid = iid;
        }

        /// <summary>Takes only a sink of the dispatch interface whose Guid is this point's IID.</summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (pUnkSink == null || !pUnkSink.GetType().GetInterfaces().Any(i => i.GUID == iid))
                throw new COMException("The sink does not implement the connection point's interface.", CONNECT_E_CANNOTCONNECT);
            lock (sinks)
            {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
            {
                if (!sinks.Remove(dwCookie))
                    throw new COMException("No sink is advised under this cookie.", CONNECT_E_NOCONNECTION);
            }
        }

        public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();

        internal object[] Sinks()
        {
            lock (sinks)
                return sinks.Values.ToArray();
        }
    }
}
