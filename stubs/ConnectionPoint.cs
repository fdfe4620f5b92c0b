// Stand-in for the OLE server that src/ declares: a connection point of a record for one hook
// interface. Each FindConnectionPoint makes a new one over the record's sinks of that interface
// (by cookie, in the order they came) for the record's event provider of that interface, and hands
// out a runtime-callable wrapper over it, which the provider holds while sinks it advised remain
// and releases when the last goes.
// (Mono gives one wrapper per object, so a point shared by two providers would die with the first
// one's release.)
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace StandIn
{
    internal sealed class ConnectionPoint : IConnectionPoint
    {
        private readonly Guid iid;
        private readonly IConnectionPointContainer container;
        private readonly IDisposable provider;
        private readonly SortedDictionary<int, object> sinks;
        // The cookies of the sinks advised through this point
        private readonly List<int> cookies = new List<int>();
        private static int lastCookie;
        private IConnectionPoint wrapper;

        // The points whose wrapper a provider still holds. When an application domain other than
        // the first unloads (as a test runner's does at the end), Mono may otherwise finalize such
        // a wrapper, or the provider that calls through it, after the point itself is gone and
        // crash; so their providers are disposed first, as the runtime disposes an object's event
        // providers when it releases the object. The first domain, which never raises
        // DomainUnload, does the same at ProcessExit, before Mono releases the wrappers.
        private static readonly HashSet<ConnectionPoint> held = new HashSet<ConnectionPoint>();

        static ConnectionPoint()
        {
            EventHandler dispose = (sender, e) =>
            {
                lock (held)
                    foreach (ConnectionPoint point in new List<ConnectionPoint>(held))
                        point.provider.Dispose();
            };
            AppDomain.CurrentDomain.DomainUnload += dispose;
            AppDomain.CurrentDomain.ProcessExit += dispose;
        }

        internal ConnectionPoint(Guid iid, IConnectionPointContainer container, IDisposable provider, SortedDictionary<int, object> sinks)
        {
            this.iid = iid;
            this.container = container;
            this.provider = provider;
            this.sinks = sinks;
        }

        public void GetConnectionInterface(out Guid pIID) => pIID = iid;
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = container;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = Interlocked.Increment(ref lastCookie);
            sinks.Add(pdwCookie, pUnkSink);
            cookies.Add(pdwCookie);
            lock (held)
                held.Add(this);
        }

        public void Unadvise(int dwCookie)
        {
            if (!cookies.Remove(dwCookie))
                throw Errors.Fail($"No sink is advised with the cookie {dwCookie}.");
            sinks.Remove(dwCookie);
            if (cookies.Count == 0)
                lock (held)
                    held.Remove(this);
        }

        public void EnumConnections(out IEnumConnections ppEnum) => throw Errors.Fail("The stand-in does not enumerate the connections of its connection points.");

        // The wrapper, made on a thread of its own: Mono leaves a handle to the object on the
        // thread that makes the wrapper, and such a handle aborts the unloading of the object's
        // application domain
        internal IConnectionPoint Wrapper()
        {
            Thread thread = new Thread(() =>
            {
                IntPtr unknown = Marshal.GetIUnknownForObject(this);
                wrapper = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(ConnectionPointObject));
                Marshal.Release(unknown);
            });
            thread.Start();
            thread.Join();
            return wrapper;
        }
    }

    // The class of the wrappers that FindConnectionPoint hands out
    [ComImport, Guid("3911b3bb-f790-4b05-9952-40405ad2a27f")]
    internal class ConnectionPointObject
    {
    }
}
