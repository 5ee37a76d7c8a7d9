// Stand-in, not the real thing: the COM runtime's part in events, which this platform lacks.
// When a handler is first added to a COM class's event, the runtime reads the ComEventInterface
// attribute of the class's _Event interface and creates the provider it names, with the COM
// object as its container. This does that step, relying on nothing but that attribute.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Stubs
{
    public static class ComEventRuntime
    {
        public static T GetEventInterface<T>(object comObject) where T : class
        {
            return (T)GetEventInterface(typeof(T), comObject);
        }

        public static object GetEventInterface(Type eventInterface, object comObject)
        {
            ComEventInterfaceAttribute join = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>()
                ?? throw new ArgumentException(eventInterface.FullName + " has no ComEventInterface attribute.", nameof(eventInterface));
            return Activator.CreateInstance(join.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { comObject }, null);
        }
    }
}
