/*
 * Writes task records to one XML file through a single static XmlTextWriter, in a fixed call
 * order: createXmlDB stores the path, openXmlDB replaces any old file and opens a Task root,
 * addXmlDBRecord appends one Record per call, and saveXmlDB closes the root and the file. Calling
 * addXmlDBRecord before openXmlDB hits a null writer.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace EndPointWCFLibraries
{
    public class XmlDB {
        private static string XmlFile;
        private static XmlTextWriter XmlWriter;

        public static string getXmlDBPath() {
            return XmlFile;
        }

        public static void createXmlDB(System.String path) {
            if (path == null) throw new System.ArgumentNullException("path", "Il path passato come parametro e relativo al file DB è uguale a null");
            else XmlFile = path;
        }

        public static void openXmlDB() {
            // Deleting first makes each open start a fresh file rather than keep earlier records;
            // File.Delete does nothing if the file is absent.
            File.Delete(XmlFile);
            XmlWriter = new XmlTextWriter(XmlFile, Encoding.UTF8);
            XmlWriter.Formatting = Formatting.Indented;
            // Passing false writes standalone="no" in the XML declaration.
            XmlWriter.WriteStartDocument(false);
            XmlWriter.WriteStartElement("Task");
        }

        public static void addXmlDBRecord(System.Int32 TaskID, System.Int32 JobID, System.Int32 ExecID, System.Boolean FlagRestore, System.Double Value, System.String UnitOfMeasure, System.DateTime Timestamp) {
            XmlWriter.WriteStartElement("Record");
            XmlWriter.WriteStartElement("TaskID");
            XmlWriter.WriteValue(TaskID);
            XmlWriter.WriteEndElement();

            XmlWriter.WriteStartElement("JobID");
            XmlWriter.WriteValue(JobID);
            XmlWriter.WriteEndElement();

            XmlWriter.WriteStartElement("ExecID");
            XmlWriter.WriteValue(ExecID);
            XmlWriter.WriteEndElement();

            XmlWriter.WriteStartElement("FlagRestore");
            XmlWriter.WriteValue(FlagRestore);
            XmlWriter.WriteEndElement();

            XmlWriter.WriteStartElement("Value");
            XmlWriter.WriteValue(Value);
            XmlWriter.WriteEndElement();

            XmlWriter.WriteStartElement("UnitOfMeasure");
            XmlWriter.WriteString(UnitOfMeasure);
            XmlWriter.WriteEndElement();

            XmlWriter.WriteStartElement("Timestamp");
            XmlWriter.WriteValue(Timestamp);
            XmlWriter.WriteEndElement();

            // Closes Record, whose child elements always come in the order written above.
            XmlWriter.WriteEndElement();
        } //addXmlDBRecord

        public static void saveXmlDB() {
            // Ends the Task root opened in openXmlDB; once closed, the writer takes no more
            // records until openXmlDB runs again.
            XmlWriter.WriteEndElement();
            XmlWriter.Flush();
            XmlWriter.Close();
        }
    } //class XmlDB
} //namespace
