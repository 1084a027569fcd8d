// Stand-in for a COM server's event source: the connection point container and the one
// connection point that the interop EventProviders advise their sinks on. No COM runtime
// runs here, so a caller raises the event by calling the advised sinks itself.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ConnectionPointSource : IConnectionPointContainer, IConnectionPoint
    {
        private readonly Guid iid;
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private int lastCookie;

        public ConnectionPointSource(Guid iid)
        {
            this.iid = iid;
        }

        public ICollection<object> Sinks
        {
            get { return this.sinks.Values; }
        }

        // The runtime's part: creates the provider that the event interface's ComEventInterface names.
        public object CreateEventProvider(Type eventInterface)
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(eventInterface, typeof(ComEventInterfaceAttribute));
            return Activator.CreateInstance(attribute.EventProvider, this);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // An unknown IID gives null here, where a COM FindConnectionPoint fails with
            // CONNECT_E_NOCONNECTION.
            ppCP = riid == this.iid ? this : null;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = this.iid;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            // An unknown cookie is ignored, where COM fails with CONNECT_E_NOCONNECTION.
            this.sinks.Remove(dwCookie);
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
