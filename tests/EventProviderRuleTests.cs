// The rules every part's EventProvider rests on, for one event of each part. The last handler of
// an event is never removed here: that releases a real COM object, which only Windows has.
namespace Tests
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using ConceptComTimeSurvey;
    using NorvoRa;
    using Stubs;
    using WelraVan;
    using Xunit;

    public class EventProviderRuleTests
    {
        public static TheoryData<string> Parts => new TheoryData<string> { "ConceptComTimeSurvey", "WelraVan dialogs", "WelraVan timer", "NorvoRa" };

        [Theory, MemberData(nameof(Parts))]
        public void AddOnASourceWithoutTheConnectionPointThrowsItsComException(string part)
        {
            var host = new Hosted(part, withConnectionPoint: false);

            var error = Assert.Throws<COMException>(() => host.Add(host.Handler(new Calls())));

            Assert.Equal(unchecked((int) 0x80040200), error.HResult);
        }

        [Theory, MemberData(nameof(Parts))]
        public void RemovingAHandlerNeverAddedDoesNothing(string part)
        {
            var host = new Hosted(part);
            var kept = new Calls();
            Delegate never = host.Handler(new Calls());

            host.Remove(never);
            host.Add(host.Handler(kept));
            host.Remove(never);
            host.Fire();

            Assert.Equal(1, kept.Count);
        }

        [Theory, MemberData(nameof(Parts))]
        public void AHandlerAddedTwiceIsCalledTwiceAndNeedsTwoRemoves(string part)
        {
            var host = new Hosted(part);
            var other = new Calls();
            var twice = new Calls();
            Delegate handler = host.Handler(twice);
            host.Add(host.Handler(other));
            host.Add(handler);
            host.Add(handler);

            host.Fire();
            Assert.Equal(2, twice.Count);
            host.Remove(handler);
            host.Fire();
            Assert.Equal(3, twice.Count);
            host.Remove(handler);
            host.Fire();

            Assert.Equal((3, 3), (twice.Count, other.Count));
        }

        [Theory, MemberData(nameof(Parts))]
        public void DisposeUnadvisesEverySink(string part)
        {
            var host = new Hosted(part);
            var calls = new Calls();
            host.Add(host.Handler(calls));
            host.Add(host.Handler(calls));

            ((IDisposable) host.Provider).Dispose();
            host.Fire();

            Assert.Equal(0, calls.Count);
        }

        public sealed class Calls
        {
            public int Count;

            public void Hit() => this.Count++;
        }

        /// <summary>
        /// One event of a part: its provider, created from the _Event interface on a stand-in
        /// source, and that event's add, remove and firing.
        /// </summary>
        private sealed class Hosted
        {
            public readonly object Provider;
            private readonly ComEventSource source;
            private readonly Type sourceInterface;
            private readonly int dispId;
            private readonly object[] args;
            private readonly MethodInfo add;
            private readonly MethodInfo remove;

            public Hosted(string part, bool withConnectionPoint = true)
            {
                Type events;
                string name;
                (events, name, this.dispId, this.args) = part switch
                {
                    "ConceptComTimeSurvey" => (typeof(__cptTimeSurveyQty_Event), "ChangeRilRight", 1, new object[0]),
                    "WelraVan dialogs" => (typeof(__xnDialogs_Event), "FolderChange", 4, new object[] { 7 }),
                    "WelraVan timer" => (typeof(__xnTimer_Event), "OnTimer", 1, new object[0]),
                    _ => (typeof(__xnErrors_Event), "OnError", 1, new object[] { 5, "d", "s", "f", 0, 0 }),
                };
                this.sourceInterface = events.GetCustomAttribute<ComEventInterfaceAttribute>().SourceInterface;
                this.source = withConnectionPoint ? new ComEventSource(this.sourceInterface) : new ComEventSource();
                this.Provider = typeof(ComEventSource).GetMethod(nameof(ComEventSource.CreateEventProvider)).MakeGenericMethod(events).Invoke(this.source, null);
                this.add = events.GetMethod("add_" + name);
                this.remove = events.GetMethod("remove_" + name);
            }

            /// <summary>A handler of the event's own delegate type that counts its calls.</summary>
            public Delegate Handler(Calls calls)
            {
                Type type = this.add.GetParameters()[0].ParameterType;
                ParameterExpression[] parameters = type.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
                return Expression.Lambda(type, Expression.Call(Expression.Constant(calls), nameof(Calls.Hit), null), parameters).Compile();
            }

            public void Add(Delegate handler) => this.add.Invoke(this.Provider, BindingFlags.DoNotWrapExceptions, null, new object[] { handler }, null);

            public void Remove(Delegate handler) => this.remove.Invoke(this.Provider, BindingFlags.DoNotWrapExceptions, null, new object[] { handler }, null);

            public void Fire() => this.source.Fire(this.sourceInterface, this.dispId, this.args);
        }
    }
}
