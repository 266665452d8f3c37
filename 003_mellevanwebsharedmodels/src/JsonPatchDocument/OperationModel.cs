/*
 * Holds one JSON Patch style operation whose value travels in serialization as a string copy
 * rather than as an object.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.JsonPatchDocument
{
    [DataContract]
    public class OperationModel
    {
        [DataMember(Order = 1)]
        public string op { get; set; }

        private object _value { get; set; }

        [IgnoreDataMember]
		public object value { get { return _value; } set { stringValue = Convert.ToString(value); _value = value; } }

        [DataMember(Order = 2)]
		public string stringValue { get; set; }  // Shadow property used for serialization

        [DataMember(Order = 3)]
        public string path { get; set; }
        [DataMember(Order = 4)]
        public string from { get; set; }
    }
}
