// Stand-in for the COM server object, which no machine here has: a plain connection point
// container with one connection point for _ISkypeEvents, so that the provider can be created over
// it and the server's events can be raised. It is not the real server.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using SKYPE4COMLib;

    public sealed class EventServer : IConnectionPointContainer, IConnectionPoint
    {
        // CONNECT_E_NOCONNECTION: the container has no connection point for the IID asked for.
        private const Int32 CONNECT_E_NOCONNECTION = unchecked((Int32)0x80040200);

        // Advised sinks by cookie, kept in cookie order.
        private SortedDictionary<Int32, _ISkypeEvents> m_Sinks = new SortedDictionary<Int32, _ISkypeEvents>();
        private Int32 m_LastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_ISkypeEvents).GUID)
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void Advise(Object pUnkSink, out Int32 pdwCookie)
        {
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, (_ISkypeEvents)pUnkSink);
        }

        public void Unadvise(Int32 dwCookie)
        {
            m_Sinks.Remove(dwCookie);
        }

        // Fires an event: calls it on each advised sink, in cookie order.
        public void Raise(Action<_ISkypeEvents> call)
        {
            foreach (_ISkypeEvents sink in m_Sinks.Values)
                call(sink);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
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
