/*
 * Exercises the event providers directly, building each one as the runtime would, from the
 * provider type named on the event interface, over a StandInEventSource. The source records which
 * interface ids were asked for, which sinks are advised and which cookies are unadvised, and Raise
 * calls a member on the advised sinks. The asserts expect cookies numbered from 1 in advise order.
 * Together the tests cover forwarding, removal, release and disposal.
 */
namespace ScanToolsPlusLink.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class EventWiringTests
    {
        /// <summary>
        /// A managed ScanEventArgs, so the tests have a real object to pass through the sinks and
        /// compare by reference.
        /// </summary>
        private sealed class ArgsFromServer : ScanEventArgs
        {
            public bool IsFieldResolved(string FieldName) { return false; }
        }

        // As the runtime does: the provider named by the event interface, built on the event source.
        private static T ProviderFor<T>(StandInEventSource source)
        {
            // Reads the provider type from ComEventInterfaceAttribute; the binding flags also
            // admit a non-public constructor.
            Type provider = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (T)Activator.CreateInstance(provider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { source }, null);
        }

        [Fact]
        public void LoadManagedUserExitReachesEachHandlerUntilItIsRemoved()
        {
            StandInEventSource source = new StandInEventSource();
            _IServerEvents_Event events = ProviderFor<_IServerEvents_Event>(source);
            int first = 0, second = 0;
            _IServerEvents_LoadManagedUserExitEventHandler removed = () => first++, kept = () => second++;

            events.add_LoadManagedUserExit(removed);
            events.add_LoadManagedUserExit(kept);
            // One id after two adds: the connection point is looked up only by the first add.
            Assert.Equal(new[] { new Guid("8DE73882-0054-42EF-AC70-E919B57F3B93") }, source.AskedIids);
            source.Raise<_IServerEvents>(sink => sink.LoadManagedUserExit());
            Assert.Equal(1, first);
            Assert.Equal(1, second);

            // Only removed's sink (cookie 1) goes; kept still hears the next call.
            events.remove_LoadManagedUserExit(removed);
            source.Raise<_IServerEvents>(sink => sink.LoadManagedUserExit());
            Assert.Equal(1, first);
            Assert.Equal(2, second);

            // Dispose unadvises the sink still advised, then stops at releasing the stand-in.
            Assert.Throws<ArgumentException>(() => ((IDisposable)events).Dispose());
            // Cookie 1 is unadvised by the remove, and cookie 2 by Dispose.
            Assert.Equal(new[] { 1, 2 }, source.Unadvised);
        }

        [Fact]
        public void EachScanningEventReachesOnlyItsOwnHandlerWithWhatTheServerPassed()
        {
            StandInEventSource source = new StandInEventSource();
            _IScanningManagerEvents_Event events = ProviderFor<_IScanningManagerEvents_Event>(source);
            List<Tuple<string, object[]>> heard = new List<Tuple<string, object[]>>();
            // One recorder per event, so all 33 sinks are advised at once.
            foreach (EventInfo scanningEvent in typeof(_IScanningManagerEvents_Event).GetEvents())
                scanningEvent.AddEventHandler(events, Recorder(scanningEvent, heard));

            Assert.Equal(new[] { new Guid("2928CC15-2E88-49DD-976B-8173E5B042C8") }, source.AskedIids);
            MethodInfo[] fired = typeof(_IScanningManagerEvents).GetMethods();
            Assert.Equal(33, fired.Length);
            Assert.Equal(fired.Length, source.Advised.Count);

            ScanEventArgs args = new ArgsFromServer();
            foreach (MethodInfo member in fired)
            {
                // The shared args object stands in for each ScanEventArgs parameter, 7 for each
                // int, and null for each other type.
                object[] passed = member.GetParameters()
                    .Select(p => p.ParameterType == typeof(ScanEventArgs) ? args : p.ParameterType == typeof(int) ? (object)7 : null)
                    .ToArray();
                heard.Clear();
                source.Raise<_IScanningManagerEvents>(sink => member.Invoke(sink, passed));

                // Every advised sink receives the call, but exactly one handler should record it,
                // under the member's own name and with the same arguments.
                Tuple<string, object[]> only = Assert.Single(heard);
                Assert.Equal(member.Name, only.Item1);
                Assert.Equal(passed, only.Item2);
            }
        }

        [Fact]
        public void RemovingAScanningHandlerUnadvisesItsOwnSinkOnlyAndDisposeUnadvisesTheRest()
        {
            StandInEventSource source = new StandInEventSource();
            _IScanningManagerEvents_Event events = ProviderFor<_IScanningManagerEvents_Event>(source);
            List<string> heard = new List<string>();
            _IScanningManagerEvents_DocCompleteEventHandler first = a => heard.Add("first"), last = a => heard.Add("last");
            void Shared(ScanEventArgs a) { heard.Add("shared"); }

            // Removing before any add must not look up the connection point.
            events.DocComplete -= first;
            Assert.Empty(source.AskedIids);

            // Cookies in order: first gets 1, Shared on SheetAcquired 2, Shared on DocComplete 3,
            // last 4.
            events.DocComplete += first;
            events.SheetAcquired += Shared;
            events.DocComplete += Shared;
            events.DocComplete += last;

            // The same method on another event is another handler: only DocComplete's sink goes.
            events.DocComplete -= Shared;
            Assert.Equal(new[] { 3 }, source.Unadvised);
            source.Raise<_IScanningManagerEvents>(sink => sink.DocComplete(null));
            Assert.Equal(new[] { "first", "last" }, heard);
            heard.Clear();
            source.Raise<_IScanningManagerEvents>(sink => sink.SheetAcquired(null));
            Assert.Equal(new[] { "shared" }, heard);

            // Dispose unadvises every sink still advised, then stops at releasing the stand-in.
            Assert.Throws<ArgumentException>(() => ((IDisposable)events).Dispose());
            // Cookie 3 comes from the remove; Dispose then unadvises 1, 2 and 4 in list order.
            Assert.Equal(new[] { 3, 1, 2, 4 }, source.Unadvised);
            Assert.Empty(source.Advised);

            // Removing the last handler unadvises it and goes on to release the connection point.
            StandInEventSource alone = new StandInEventSource();
            _IScanningManagerEvents_Event single = ProviderFor<_IScanningManagerEvents_Event>(alone);
            single.Wait += Shared;
            // The list empties, so Remove goes on to Release, which throws here after the
            // unadvise.
            Assert.Throws<ArgumentException>(() => single.Wait -= Shared);
            Assert.Equal(new[] { 1 }, alone.Unadvised);
        }

        // A handler of the event's own delegate type that records the event's name and arguments.
        private static Delegate Recorder(EventInfo scanningEvent, List<Tuple<string, object[]>> heard)
        {
            // Builds a lambda of the event's exact delegate type, boxing each parameter into an
            // object array for record.
            ParameterExpression[] parameters = scanningEvent.EventHandlerType.GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Action<object[]> record = arguments => heard.Add(Tuple.Create(scanningEvent.Name, arguments));
            Expression values = Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))));
            return Expression.Lambda(scanningEvent.EventHandlerType, Expression.Invoke(Expression.Constant(record), values), parameters).Compile();
        }
    }
}
