/*
 * Keeps one shared file path in static state and appends task responses to that file.
 * createResponseFile must run before saveResponse or removeResponseFile, since both use the stored
 * path.
 */
using System;
using System.IO;

namespace EndPointWCFLibraries
{
    public class Response {
        private static string responseFile;

        public static string getResponsePath() {
            return responseFile;
        }

        public static void createResponseFile(System.String path) {
            if (path == null) throw new System.ArgumentNullException("path", "Il path passato come parametro e relativo al file che riporta il responso è uguale a null");
            else responseFile = path;
        }

        public static void saveResponse(System.String response) {
            // AppendText creates the file if it is absent, so the first saved response also
            // creates the file.
            StreamWriter sw = File.AppendText(responseFile);
            sw.WriteLine("\n\nTask Response : " + response);
            sw.Flush();
            sw.Close();
        } //saveResponse

        public static void removeResponseFile() {
            File.Delete(responseFile);
        } //removeResponseFile
    } //class Response
} //namespace
