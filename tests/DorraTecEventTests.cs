/*
 * Tests, for every interface in the assembly that carries ComEventInterface, the event provider
 * that the attribute names, run against a fresh DeviceStandIn. EventsOf builds the provider with
 * the device as its container, CallLog compiles handlers of any delegate type that record their
 * calls, and Arguments makes distinct arguments for each raise. The first theory adds, raises,
 * replaces and removes handlers, checking after each step which sinks the device holds and which
 * calls were logged; the second checks that Dispose unadvises the sinks.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using DorraTec;
using Stubs;
using Xunit;

namespace Tests
{
    public class DorraTecEventTests
    {
        private static readonly Assembly DorraTecAssembly = typeof(JalvavanLEDClass).Assembly;

        /// <summary>
        /// Yields each event interface's name, so each theory case covers exactly one interface.
        /// </summary>
        public static IEnumerable<object[]> EventInterfaces() =>
            DorraTecAssembly.GetTypes()
                .Where(t => t.IsInterface && t.GetCustomAttribute<ComEventInterfaceAttribute>() != null)
                .Select(t => new object[] { t.Name });

        [Theory]
        [MemberData(nameof(EventInterfaces))]
        public void EachEventReachesOnlyItsOwnHandlersUntilRemoved(string eventInterfaceName)
        {
            var device = new DeviceStandIn();
            object events = EventsOf(eventInterfaceName, device, out Type eventInterface, out Type source);
            var log = new CallLog();
            EventInfo[] all = eventInterface.GetEvents();
            var first = new Dictionary<string, Delegate>();
            var firstSink = new Dictionary<string, object>();
            foreach (EventInfo e in all)
            {
                // Removing a handler that was never added must not throw; the snapshot is taken
                // after it, so the next assert sees only what the add did.
                e.RemoveEventHandler(events, log.Handler(e.EventHandlerType, "never added"));
                IReadOnlyList<object> before = device.AdvisedSinks(source);
                first[e.Name] = log.Handler(e.EventHandlerType, e.Name);
                e.AddEventHandler(events, first[e.Name]);
                // Each add must advise exactly one new sink, which is remembered so the test can
                // later check that removing the handler unadvises that very sink.
                firstSink[e.Name] = Assert.Single(device.AdvisedSinks(source).Except(before));
            }

            int seed = 0;
            var expected = new List<string>();
            foreach (EventInfo e in all)
            {
                object[] args = Arguments(source.GetMethod(e.Name), ref seed);
                expected.Add(CallLog.Describe(e.Name, args));
                device.Raise(source, e.Name, args);
            }
            // Every raise reaches every sink, so the log matches only if each sink ignores the
            // methods whose handler it does not hold.
            Assert.Equal(expected, log.Calls);

            // Removed last to first, so the removed sink stands at a different index each time.
            var second = new Dictionary<string, Delegate>();
            foreach (EventInfo e in all.Reverse())
            {
                e.RemoveEventHandler(events, log.Handler(e.EventHandlerType, "never added"));
                Assert.Equal(all.Length, device.AdvisedSinks(source).Count);
                second[e.Name] = log.Handler(e.EventHandlerType, e.Name + " second");
                e.AddEventHandler(events, second[e.Name]);
                // Adding the replacement before removing the first handler keeps at least one sink
                // advised, so this removal never takes the last-removal path tested below.
                e.RemoveEventHandler(events, first[e.Name]);
                IReadOnlyList<object> advised = device.AdvisedSinks(source);
                Assert.DoesNotContain(firstSink[e.Name], advised);
                Assert.Equal(all.Length, advised.Count);

                log.Calls.Clear();
                object[] args = Arguments(source.GetMethod(e.Name), ref seed);
                device.Raise(source, e.Name, args);
                Assert.Equal(new[] { CallLog.Describe(e.Name + " second", args) }, log.Calls);
            }

            // The last removal unadvises, then ends in Marshal.ReleaseComObject, which this
            // platform refuses.
            foreach (EventInfo e in all.Take(all.Length - 1))
                e.RemoveEventHandler(events, second[e.Name]);
            EventInfo last = all.Last();
            // EventInfo.RemoveEventHandler calls the remove accessor through reflection, which
            // wraps the accessor's exception in TargetInvocationException.
            var refused = Assert.Throws<TargetInvocationException>(() => last.RemoveEventHandler(events, second[last.Name]));
            Assert.IsType<PlatformNotSupportedException>(refused.InnerException);
            // The sink was unadvised before the exception, so the device holds none.
            Assert.Empty(device.AdvisedSinks(source));
        }

        [Theory]
        [MemberData(nameof(EventInterfaces))]
        public void DisposeUnadvisesEverySink(string eventInterfaceName)
        {
            var device = new DeviceStandIn();
            object events = EventsOf(eventInterfaceName, device, out Type eventInterface, out Type source);
            var log = new CallLog();
            // Only the first two events are used, and every event interface shown declares at
            // least five.
            foreach (EventInfo e in eventInterface.GetEvents().Take(2))
                e.AddEventHandler(events, log.Handler(e.EventHandlerType, e.Name));
            Assert.Equal(2, device.AdvisedSinks(source).Count);

            ((IDisposable)events).Dispose();

            Assert.Empty(device.AdvisedSinks(source));
        }

        /// <summary>The device's _Event interface, as the runtime hands it to a class's first handler.</summary>
        private static object EventsOf(string eventInterfaceName, DeviceStandIn device, out Type eventInterface, out Type source)
        {
            // Passing true makes GetType throw if the name does not resolve, so a wrong name fails
            // the test instead of giving null.
            eventInterface = DorraTecAssembly.GetType("DorraTec." + eventInterfaceName, true);
            // The source interface's GUID is the key that DeviceStandIn uses to find the
            // connection point.
            source = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().SourceInterface;
            return ComEventRuntime.GetEventInterface(eventInterface, device);
        }

        private static object[] Arguments(MethodInfo method, ref int seed)
        {
            var args = new List<object>();
            foreach (ParameterInfo p in method.GetParameters())
            {
                // For a by-ref parameter the element type is used, so the value matches the type
                // the parameter refers to.
                Type type = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                seed++;
                if (type == typeof(int)) args.Add(seed);
                else if (type == typeof(double)) args.Add(seed + 0.5);
                else if (type == typeof(bool)) args.Add(seed % 2 == 0);
                else if (type == typeof(string)) args.Add("text " + seed);
                else if (type.IsEnum) args.Add(Enum.GetValues(type).GetValue(seed % Enum.GetValues(type).Length));
                else if (type == typeof(Array)) args.Add(new[] { seed, seed + 1 });
                else args.Add(Activator.CreateInstance(type));
            }
            return args.ToArray();
        }

        /// <summary>Handlers of any delegate type that write their name and arguments here.</summary>
        private sealed class CallLog
        {
            public readonly List<string> Calls = new List<string>();

            /// <summary>
            /// Compiles a lambda of the given delegate type that boxes each parameter into an
            /// object array and passes it to Record under this name; a handler named OnX called
            /// with (1, 2.5) records "OnX(1, 2.5)".
            /// </summary>
            public Delegate Handler(Type delegateType, string name)
            {
                ParameterExpression[] parameters = delegateType.GetMethod("Invoke").GetParameters()
                    .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
                Expression args = Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))));
                Expression body = Expression.Call(Expression.Constant(this), typeof(CallLog).GetMethod(nameof(Record)), Expression.Constant(name), args);
                return Expression.Lambda(delegateType, body, parameters).Compile();
            }

            public void Record(string name, object[] args) => Calls.Add(Describe(name, args));

            /// <summary>
            /// Arrays come out as "[a b]" and other values use the invariant culture, so 2.5 never
            /// prints as "2,5" and the expected strings match the ones the handlers log.
            /// </summary>
            public static string Describe(string name, object[] args) =>
                name + "(" + string.Join(", ", args.Select(a => a is Array array
                    ? "[" + string.Join(" ", array.Cast<object>()) + "]"
                    : Convert.ToString(a, CultureInfo.InvariantCulture))) + ")";
        }
    }
}
