/*
 * Drives the COM event provider built for the listener's event interface without a real COM
 * server. A test object stands in for the connection point container: it records each sink the
 * provider advises under a cookie, and it raises an event on every recorded sink. The test checks
 * which handlers the raised events reach after handlers are added, after one is removed, and after
 * the provider is disposed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using VIEWPOINTLISTENERLib;
using Xunit;

namespace Fenvato.Tests
{
    public class ListenerEventsTests
    {
        /// <summary>
        /// Connection point container of the test: keeps the advised sinks by cookie, so an event
        /// can be raised on each of them as the listener would.
        /// </summary>
        class TestConnectionPoint : IConnectionPointContainer, IConnectionPoint
        {
            /// <summary>
            /// Sinks by cookie; cookies start at 1 and increase, so each Advise gets a new key and
            /// Unadvise removes only its own sink.
            /// </summary>
            public Dictionary<int, object> Sinks = new Dictionary<int, object>();
            int nextCookie = 1;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                // The provider must ask for the GUID of the event interface; any other request
                // fails the test.
                Assert.Equal(typeof(_IListenerObjEvents).GUID, riid);
                ppCP = this;
            }
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = nextCookie++;
                Sinks.Add(pdwCookie, pUnkSink);
            }
            public void Unadvise(int dwCookie) { Sinks.Remove(dwCookie); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }

            public void Raise(string data)
            {
                // Loops over a copy of the sinks, so a handler that unadvises during the loop does
                // not change the collection being enumerated.
                foreach (object sink in new List<object>(Sinks.Values))
                    ((_IListenerObjEvents)sink).OnViewpointEvent(1, data);
            }
        }

        [Fact]
        public void EventsReachTheHandlersStillAdded()
        {
            TestConnectionPoint container = new TestConnectionPoint();
            // Three handlers are added, the third through OnViewpointEvent2. Raise calls only
            // OnViewpointEvent, so second never gets a 2: entry.
            _IListenerObjEvents_Event provider = new _IListenerObjEvents_EventProvider(container);
            List<string> first = new List<string>();
            List<string> second = new List<string>();
            _IListenerObjEvents_OnViewpointEventEventHandler firstHandler = (type, data) => first.Add(data);
            provider.add_OnViewpointEvent(firstHandler);
            provider.add_OnViewpointEvent((type, data) => second.Add(data));
            provider.add_OnViewpointEvent2((type, data) => second.Add("2:" + data));

            container.Raise("PNR");
            Assert.Equal(new[] { "PNR" }, first);
            Assert.Equal(new[] { "PNR" }, second);

            // Removing the first handler leaves two of the three sinks, one for each handler still
            // added.
            provider.remove_OnViewpointEvent(firstHandler);
            Assert.Equal(2, container.Sinks.Count);
            container.Raise("TKT");
            Assert.Equal(new[] { "PNR" }, first);
            Assert.Equal(new[] { "PNR", "TKT" }, second);

            // The test's container is no COM object, so only the release of its connection point
            // is refused; the handlers are gone before it.
            Assert.Throws<ArgumentException>(() => ((IDisposable)provider).Dispose());
            // Dispose unadvises every sink before the release throws, so later raises reach no
            // handler.
            Assert.Empty(container.Sinks);
            container.Raise("END");
            Assert.Equal(new[] { "PNR", "TKT" }, second);
        }
    }
}
