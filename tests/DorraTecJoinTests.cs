/*
 * Checks by reflection that each class in the assembly holding JalvavanLEDClass that carries
 * ComSourceInterfacesAttribute is wired into the COM event pattern. The class must implement an
 * _I…Events_Event interface whose ComEventInterfaceAttribute names the class's first source
 * interface and a provider implementing that interface. A matching _SinkHelper must exist, and a
 * coclass interface must point back at the class.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using DorraTec;
using Xunit;

namespace Tests
{
    public class DorraTecJoinTests
    {
        [Fact]
        public void EachComClassIsJoinedToItsEventsProviderAndSinkHelper()
        {
            Assembly assembly = typeof(JalvavanLEDClass).Assembly;
            Type[] classes = assembly.GetTypes()
                .Where(t => t.IsClass && t.GetCustomAttribute<ComSourceInterfacesAttribute>() != null).ToArray();
            // Fixes the number of such classes at 19, so adding or removing one means updating
            // this count.
            Assert.Equal(19, classes.Length);

            foreach (Type comClass in classes)
            {
                // Drops the last five characters, the length of "Class", so JalvavanLEDClass gives
                // JalvavanLED and the lookup below becomes DorraTec._IJalvavanLEDEvents_Event.
                string device = comClass.Name.Substring(0, comClass.Name.Length - "Class".Length);
                // Passing true makes GetType throw when the type is absent, failing the test
                // instead of yielding null.
                Type eventInterface = assembly.GetType("DorraTec._I" + device + "Events_Event", true);
                Assert.True(eventInterface.IsAssignableFrom(comClass), comClass.Name);

                var join = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>();
                // The attribute's Value lists interface names separated by '\0', and only the
                // first is compared with the event interface's source.
                string source = comClass.GetCustomAttribute<ComSourceInterfacesAttribute>().Value.Split('\0')[0];
                Assert.Equal(source, join.SourceInterface.FullName);
                Assert.True(eventInterface.IsAssignableFrom(join.EventProvider), join.EventProvider.Name);

                Type sinkHelper = assembly.GetType(join.SourceInterface.FullName + "_SinkHelper", true);
                Assert.True(join.SourceInterface.IsAssignableFrom(sinkHelper), sinkHelper.Name);

                Type coclassInterface = assembly.GetType("DorraTec." + device, true);
                Assert.Equal(comClass, coclassInterface.GetCustomAttribute<CoClassAttribute>().CoClass);
            }
        }
    }
}
