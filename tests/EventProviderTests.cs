/*
 * Checks the provider named by the ComEventInterface attribute by creating it over EventServer as
 * the runtime would and driving every event through reflection. Handlers are Counter.Hit bound to
 * fresh Counter objects, and events fire by invoking the same-named _ISkypeEvents method on each
 * advised sink. The tests cover routing of each event to only its own handlers, one sink stopped
 * per removal, unadvising before the COM release on last removal or Dispose, and how creation and
 * a failed add behave.
 */
namespace Tests
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using SKYPE4COMLib;
    using Stubs;
    using Xunit;

    public class EventProviderTests
    {
        // Counts the calls of its handler.
        private sealed class Counter
        {
            /// <summary>
            /// Starts at 0 and rises by one per call of Hit; nothing resets it, so counts add up
            /// across raises.
            /// </summary>
            public Int32 Count;

            public void Hit()
            {
                Count++;
            }
        }

        // A container that has no connection point the first time it is asked, then gives the
        // server's.
        private sealed class FailingOnceContainer : IConnectionPointContainer
        {
            public EventServer Server = new EventServer();
            /// <summary>
            /// False until the first FindConnectionPoint call; that call sets it and throws, and
            /// every later call goes to Server.
            /// </summary>
            private Boolean m_Failed;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                if (!m_Failed)
                {
                    m_Failed = true;
                    throw new COMException("No connection point.", unchecked((Int32)0x80040200));
                }
                Server.FindConnectionPoint(ref riid, out ppCP);
            }

            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Counters and events are matched by index into this one array, so only its own order
        /// matters, not the declaration order.
        /// </summary>
        private static readonly EventInfo[] Events = typeof(_ISkypeEvents_Event).GetEvents();

        // The runtime's part: creates the provider that the event interface names over the object.
        private static _ISkypeEvents_Event Create(Object server)
        {
            Type providerType = typeof(_ISkypeEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (_ISkypeEvents_Event)Activator.CreateInstance(providerType, server);
        }

        private static Delegate Handler(EventInfo e, Counter counter)
        {
            // Works for every event because each handler type has Hit's shape; two calls with the
            // same counter give equal delegates, which lets a rebuilt delegate remove a handler.
            return Delegate.CreateDelegate(e.EventHandlerType, counter, nameof(Counter.Hit));
        }

        private static void Raise(EventServer server, EventInfo e)
        {
            // The event's name picks the sink method; for a name with no such method GetMethod
            // returns null and the Invoke call on it throws NullReferenceException.
            MethodInfo method = typeof(_ISkypeEvents).GetMethod(e.Name);
            server.Raise(sink => method.Invoke(sink, null));
        }

        [Fact]
        public void EachEventRunsOnlyItsOwnHandlers()
        {
            EventServer server = new EventServer();
            _ISkypeEvents_Event events = Create(server);
            Counter[] counters = new Counter[Events.Length];
            for (Int32 i = 0; i < Events.Length; i++)
            {
                counters[i] = new Counter();
                Events[i].AddEventHandler(events, Handler(Events[i], counters[i]));
            }

            Assert.Equal(41, Events.Length);
            for (Int32 i = 0; i < Events.Length; i++)
            {
                Raise(server, Events[i]);
                // Counts add up: after raising event i, counters 0 through i each read 1 and the
                // rest 0; for i = 2, counters 0, 1 and 2 hold 1.
                for (Int32 j = 0; j < Events.Length; j++)
                    Assert.True(counters[j].Count == (j <= i ? 1 : 0), Events[i].Name + " ran the handler of " + Events[j].Name);
            }
        }

        [Fact]
        public void RemovingAHandlerStopsOnlyThatSink()
        {
            for (Int32 i = 0; i < Events.Length; i++)
            {
                EventInfo e = Events[i];
                // Wraps around: for the last index, 40, other is Events[0].
                EventInfo other = Events[(i + 1) % Events.Length];
                EventServer server = new EventServer();
                _ISkypeEvents_Event events = Create(server);
                Counter counter = new Counter();
                Counter otherCounter = new Counter();
                // other is added first and never removed, so e's removals are never the last and
                // never reach the release that throws on this runtime.
                other.AddEventHandler(events, Handler(other, otherCounter));
                e.AddEventHandler(events, Handler(e, counter));
                e.AddEventHandler(events, Handler(e, counter));

                // Neither a handler never added nor null matches a sink.
                e.RemoveEventHandler(events, Handler(e, new Counter()));
                e.RemoveEventHandler(events, null);
                Raise(server, e);
                Assert.True(counter.Count == 2, e.Name);

                // A delegate rebuilt from the same method and object removes one of the two sinks.
                e.RemoveEventHandler(events, Handler(e, counter));
                Raise(server, e);
                Assert.True(counter.Count == 3, e.Name);

                e.RemoveEventHandler(events, Handler(e, counter));
                Raise(server, e);
                Raise(server, other);
                Assert.True(counter.Count == 3, e.Name);
                Assert.True(otherCounter.Count == 1, e.Name);
            }
        }

        [Fact]
        public void OnlyTheLastRemovalOrDisposeReachesTheRelease()
        {
            EventServer server = new EventServer();
            _ISkypeEvents_Event events = Create(server);
            Counter replies = new Counter();
            Counter errors = new Counter();
            events.Reply += replies.Hit;
            events.Error += errors.Hit;

            events.Reply -= replies.Hit;

            // Marshal.ReleaseComObject needs COM, which this runtime lacks.
            Assert.Throws<PlatformNotSupportedException>(() => events.Error -= errors.Hit);
            // The failing removal still unadvised the Error sink: neither raise below reaches a
            // handler.
            server.Raise(sink => sink.Reply());
            server.Raise(sink => sink.Error());
            Assert.Equal(0, replies.Count);
            Assert.Equal(0, errors.Count);

            // Disposing with handlers attached unadvises every sink before the release.
            server = new EventServer();
            events = Create(server);
            events.Reply += replies.Hit;
            events.Error += errors.Hit;
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)events).Dispose());
            server.Raise(sink => sink.Reply());
            server.Raise(sink => sink.Error());
            Assert.Equal(0, replies.Count);
            Assert.Equal(0, errors.Count);
        }

        [Fact]
        public void CreateNeedsAContainerAndAddRetriesAMissingConnectionPoint()
        {
            // The provider's constructor fails with InvalidCastException on an object that is not
            // a connection point container, and Activator.CreateInstance wraps it in
            // TargetInvocationException.
            TargetInvocationException wrongObject = Assert.Throws<TargetInvocationException>(() => Create(new Object()));
            Assert.IsType<InvalidCastException>(wrongObject.InnerException);

            FailingOnceContainer container = new FailingOnceContainer();
            // Creation succeeds over the container that fails its first lookup; the failure shows
            // up at the first add instead.
            _ISkypeEvents_Event events = Create(container);
            Counter counter = new Counter();
            Assert.Throws<COMException>(() => events.Reply += counter.Hit);
            // The second add finds the connection point and advises one sink, so one raise counts
            // 1: the failed add left no sink behind.
            events.Reply += counter.Hit;
            container.Server.Raise(sink => sink.Reply());
            Assert.Equal(1, counter.Count);
        }
    }
}
