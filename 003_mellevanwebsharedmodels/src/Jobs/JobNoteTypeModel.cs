/*
 * Holds a note type as an id, a description and two flags, numbered Order 1 to 4; both flags are
 * non-nullable bools, so absent values read as false.
 */
using Newtonsoft.Json;
using mellevan.web.shared.models.Attributes;
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract()]
    public class JobNoteTypeModel
    {
        [DataMember(Order = 1)]
        public Guid JobNoteTypeId { get; set; }
        [DataMember(Order = 2)]
        public string Description { get; set; }
        [DataMember(Order = 3)]
        public bool IsInternal { get; set; }
        [DataMember(Order = 4)]
        public bool Enabled { get; set; }
    }
}
