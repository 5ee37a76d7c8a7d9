/*
 * Tests the static Response and XmlDB helpers, which keep a current file between calls, so each
 * test must create before writing and reading. Both test classes use one collection because of
 * that shared static state.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using EndPointWCFLibraries;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Disabling parallelization keeps the two classes from running at once and overwriting each
    /// other's static file paths.
    /// </summary>
    [CollectionDefinition("EndPoint static files", DisableParallelization = true)]
    public class EndPointCollection { }

    [Collection("EndPoint static files")]
    public class ResponseTests
    {
        [Fact]
        public void ResponseFileAccumulatesEntriesAndIsRemoved()
        {
            Assert.Throws<ArgumentNullException>(() => Response.createResponseFile(null));

            string path = Path.GetTempFileName();
            // Deleting the fresh temp file leaves only its name, so the text read back holds
            // nothing but what saveResponse wrote.
            File.Delete(path);
            Response.createResponseFile(path);
            Response.saveResponse("one");
            Response.saveResponse("two");

            Assert.Equal(path, Response.getResponsePath());
            string nl = Environment.NewLine;
            // Each entry is appended in call order as two "\n", then "Task Response : ", the text
            // and Environment.NewLine.
            Assert.Equal("\n\nTask Response : one" + nl + "\n\nTask Response : two" + nl, File.ReadAllText(path));

            Response.removeResponseFile();
            Assert.False(File.Exists(path));
        }
    }

    [Collection("EndPoint static files")]
    public class XmlDBTests
    {
        [Fact]
        public void RecordsAreWrittenInOrderAndOpenStartsAnew()
        {
            Assert.Throws<ArgumentNullException>(() => XmlDB.createXmlDB(null));

            // Unlike the response test, the temp file is kept and handed to createXmlDB, and the
            // finally block removes it even when an assertion fails.
            string path = Path.GetTempFileName();
            try
            {
                XmlDB.createXmlDB(path);
                XmlDB.openXmlDB();
                XmlDB.addXmlDBRecord(1, 2, 3, true, 4.5, "V", new DateTime(2024, 5, 6, 7, 8, 9));
                XmlDB.addXmlDBRecord(10, 20, 30, false, 0.25, "mA", new DateTime(2025, 1, 2, 3, 4, 5));
                XmlDB.saveXmlDB();

                XElement root = XDocument.Load(path).Root;
                Assert.Equal("Task", root.Name.LocalName);
                var records = root.Elements().ToList();
                Assert.Equal(new[] { "Record", "Record" }, records.Select(r => r.Name.LocalName));
                // Each Record holds its seven children in this fixed order, matching the argument
                // order of addXmlDBRecord.
                Assert.Equal(new[] { "TaskID", "JobID", "ExecID", "FlagRestore", "Value", "UnitOfMeasure", "Timestamp" },
                    records[0].Elements().Select(e => e.Name.LocalName));
                // The bool is expected in lowercase, 4.5 as "4.5", and the DateTime as
                // yyyy-MM-ddTHH:mm:ss with no fraction or offset.
                Assert.Equal(new[] { "1", "2", "3", "true", "4.5", "V", "2024-05-06T07:08:09" },
                    records[0].Elements().Select(e => e.Value));
                Assert.Equal(new[] { "10", "20", "30", "false", "0.25", "mA", "2025-01-02T03:04:05" },
                    records[1].Elements().Select(e => e.Value));

                // Reopening starts a new document, so saving right away leaves an empty Task root
                // and discards both earlier records.
                XmlDB.openXmlDB();
                XmlDB.saveXmlDB();
                Assert.Empty(XDocument.Load(path).Root.Elements());
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
