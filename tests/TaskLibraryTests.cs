/*
 * Round-trips a TaskLibrary.Task through DataContractSerializer in memory and checks that each set
 * member comes back unchanged, so all five must be part of its data contract.
 */
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Xunit;

namespace Tests
{
    public class TaskLibraryTests
    {
        [Fact]
        public void TaskTravelsAsDataContract()
        {
            var task = new TaskLibrary.Task
            {
                taskID = 7,
                source = "sensor-3",
                parameters = new StringCollection { "alpha", "beta" },
                ItersForJob = 12,
                recovery = true
            };
            var serializer = new DataContractSerializer(typeof(TaskLibrary.Task));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, task);
            // Rewinds the stream, since after writing it sits at the end and ReadObject would find
            // no data.
            stream.Position = 0;

            var copy = (TaskLibrary.Task)serializer.ReadObject(stream);

            Assert.Equal(7, copy.taskID);
            Assert.Equal("sensor-3", copy.source);
            // StringCollection is not generic, so Cast<string> turns it into a sequence comparable
            // with the array, order included.
            Assert.Equal(new[] { "alpha", "beta" }, copy.parameters.Cast<string>());
            Assert.Equal(12, copy.ItersForJob);
            Assert.True(copy.recovery);
        }
    }
}
