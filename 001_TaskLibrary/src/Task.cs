/*
 * Holds a task record of five properties, all marked as DataMember so data contract serialization
 * carries each of them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TaskLibrary
{
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized, so a new property without
    /// that attribute is left out of the serialized form.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class Task
    {
        [System.Runtime.Serialization.DataMember()]
        public int taskID { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public String source { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public System.Collections.Specialized.StringCollection parameters { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public int ItersForJob { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public bool recovery { get; set; }
    }
}
