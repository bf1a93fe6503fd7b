// Stand-in for a COM component's event source and for the runtime's part in COM events, neither
// of which this machine has. It is a connection point container for the source interfaces it is
// built with, it fires an event on every advised sink, and it creates a part's EventProvider from
// the part's _Event interface as the runtime does when a handler is added to a COM object.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ComEventSource : IConnectionPointContainer
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);
        private const int CONNECT_E_CANNOTCONNECT = unchecked((int) 0x80040202);

        private readonly Dictionary<Guid, ConnectionPoint> m_ConnectionPoints = new Dictionary<Guid, ConnectionPoint>();

        public ComEventSource(params Type[] sourceInterfaces)
        {
            foreach (Type sourceInterface in sourceInterfaces)
            {
                this.m_ConnectionPoints.Add(sourceInterface.GUID, new ConnectionPoint(this, sourceInterface));
            }
        }

        /// <summary>
        /// Reads the [ComEventInterface] of TEvents and creates the EventProvider it names, with
        /// this source as the container.
        /// </summary>
        public TEvents CreateEventProvider<TEvents>() where TEvents : class
        {
            ComEventInterfaceAttribute eventInterface = typeof(TEvents).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (TEvents) Activator.CreateInstance(eventInterface.EventProvider, this);
        }

        /// <summary>
        /// Calls the method of sourceInterface with that DispId on every advised sink. The ref
        /// arguments come back in args, as the source reads them after the call.
        /// </summary>
        public void Fire(Type sourceInterface, int dispId, params object[] args)
        {
            this.m_ConnectionPoints[sourceInterface.GUID].Fire(dispId, args);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!this.m_ConnectionPoints.TryGetValue(riid, out ConnectionPoint connectionPoint))
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = connectionPoint;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            private readonly ComEventSource m_Container;
            private readonly Type m_SourceInterface;
            private readonly SortedDictionary<int, object> m_Sinks = new SortedDictionary<int, object>();
            private int m_LastCookie;

            public ConnectionPoint(ComEventSource container, Type sourceInterface)
            {
                this.m_Container = container;
                this.m_SourceInterface = sourceInterface;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                if (!this.m_SourceInterface.IsInstanceOfType(pUnkSink))
                {
                    throw new COMException("The sink does not implement " + this.m_SourceInterface.Name, CONNECT_E_CANNOTCONNECT);
                }
                pdwCookie = ++this.m_LastCookie;
                this.m_Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!this.m_Sinks.Remove(dwCookie))
                {
                    throw new COMException("No connection for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = this.m_SourceInterface.GUID;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                ppCPC = this.m_Container;
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }

            internal void Fire(int dispId, object[] args)
            {
                MethodInfo method = this.m_SourceInterface.GetMethods().Single(m => m.GetCustomAttribute<DispIdAttribute>()?.Value == dispId);
                foreach (object sink in this.m_Sinks.Values.ToList())
                {
                    method.Invoke(sink, args);
                }
            }
        }
    }
}
