// Stand-in for the scanning server's connection points, which need COM and run only on Windows:
// a managed IConnectionPointContainer and IConnectionPoint that the tests hand to the event
// providers. It records the IIDs asked for and the sinks advised and unadvised, and Raise calls
// every advised sink as the server does when it fires an event. It is no COM object, so
// Marshal.ReleaseComObject refuses it with ArgumentException.
namespace ScanToolsPlusLink.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed class StandInEventSource : IConnectionPointContainer, IConnectionPoint
    {
        public readonly List<Guid> AskedIids = new List<Guid>();
        public readonly Dictionary<int, object> Advised = new Dictionary<int, object>();
        public readonly List<int> Unadvised = new List<int>();
        private int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            AskedIids.Add(riid);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            Advised.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            Unadvised.Add(dwCookie);
            Advised.Remove(dwCookie);
        }

        public void Raise<TSink>(Action<TSink> fire)
        {
            foreach (object sink in Advised.Values.ToList())
                fire((TSink)sink);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }

        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = this; }

        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
    }
}
