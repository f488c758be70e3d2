// Stand-in for CLMgr, the PBX client line manager COM server, and for the .NET runtime's
// COM event glue: both exist only on Windows. It does in plain code what they do for the
// event plumbing of IpPbxClMgr: it is the connection-point container that the event
// providers advise their sink helpers on, it creates the provider that an _Event interface
// names (as the runtime does for add_X on a COM object), and it calls the advised sinks
// when a notification is raised (as CLMgr does when a line or chat state changes).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace CLMgr
{
    public sealed class ClMgrServer : IConnectionPointContainer
    {
        private readonly Dictionary<Guid, ConnectionPoint> m_Points = new Dictionary<Guid, ConnectionPoint>();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            lock (m_Points)
            {
                if (!m_Points.TryGetValue(riid, out ConnectionPoint point))
                {
                    point = new ConnectionPoint(this, riid);
                    m_Points.Add(riid, point);
                }
                ppCP = point;
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        // The provider named by TEvent's [ComEventInterface], with this server as its container.
        public TEvent Events<TEvent>() where TEvent : class
        {
            Type provider = typeof(TEvent).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (TEvent)Activator.CreateInstance(provider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
        }

        // Calls every sink advised for the source interface TSink.
        public void Raise<TSink>(Action<TSink> notify)
        {
            ConnectionPoint point;
            lock (m_Points)
            {
                if (!m_Points.TryGetValue(typeof(TSink).GUID, out point))
                {
                    return;
                }
            }
            foreach (object sink in point.Sinks())
            {
                notify((TSink)sink);
            }
        }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

            private readonly ClMgrServer m_Container;
            private readonly Guid m_IID;
            private readonly SortedDictionary<int, object> m_Sinks = new SortedDictionary<int, object>();
            private int m_LastCookie;

            public ConnectionPoint(ClMgrServer container, Guid iid)
            {
                m_Container = container;
                m_IID = iid;
            }

            public object[] Sinks()
            {
                lock (m_Sinks)
                {
                    return m_Sinks.Values.ToArray();
                }
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                lock (m_Sinks)
                {
                    pdwCookie = ++m_LastCookie;
                    m_Sinks.Add(pdwCookie, pUnkSink);
                }
            }

            public void Unadvise(int dwCookie)
            {
                lock (m_Sinks)
                {
                    if (!m_Sinks.Remove(dwCookie))
                    {
                        throw new COMException("No sink is advised with this cookie.", CONNECT_E_NOCONNECTION);
                    }
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = m_IID;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                ppCPC = m_Container;
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotSupportedException();
            }
        }
    }
}
