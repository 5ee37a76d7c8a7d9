/*
 * Creates an XML database and a response file in the temp folder, has a worker thread take one
 * task from the queue and record it in both, and prints the two files. It then adds a handler to
 * an interface kit's sensor event and raises that event once.
 */
using System;
using System.IO;
using System.Threading;
using DorraTec;
using EndPointWCFLibraries;
using Stubs;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            string xmlPath = Path.Combine(Path.GetTempPath(), "example-db.xml");
            string responsePath = Path.Combine(Path.GetTempPath(), "example-response.txt");
            XmlDB.createXmlDB(xmlPath);
            Response.createResponseFile(responsePath);
            Response.removeResponseFile();

            var consumer = new Thread(() =>
            {
                var task = (TaskLibrary.Task)TaskQueue.TaskQueue.dequeue();
                XmlDB.openXmlDB();
                XmlDB.addXmlDBRecord(task.taskID, 1, 1, task.recovery, 21.5, "C", DateTime.Now);
                XmlDB.saveXmlDB();
                Response.saveResponse("task " + task.taskID + " from " + task.source + " done");
            });
            consumer.Start();
            TaskQueue.TaskQueue.enqueue(new TaskLibrary.Task { taskID = 42, source = "example", recovery = false });
            // Join makes the main thread wait until the worker has saved both files, so the reads
            // below see what it wrote.
            consumer.Join();

            Console.WriteLine(File.ReadAllText(xmlPath));
            Console.WriteLine(File.ReadAllText(responsePath));

            // An interface kit, played by the stand-in in stubs/: its driver reports a sensor change.
            var kit = new DeviceStandIn();
            var kitEvents = ComEventRuntime.GetEventInterface<_IJalvavanInterfaceKitEvents_Event>(kit);
            kitEvents.OnSensorChange += (index, value) => Console.WriteLine("Sensor " + index + " changed to " + value);
            // Raise calls OnSensorChange(2, 512) on each sink advised on the kit, and the sink
            // added for the handler above forwards it, printing "Sensor 2 changed to 512".
            kit.Raise(typeof(_IJalvavanInterfaceKitEvents), "OnSensorChange", 2, 512);
        }
    }
}
