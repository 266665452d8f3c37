/*
 * Holds one note attached to a job, marked DataContract so that DataContractSerializer and
 * Json.NET serialize only the DataMember properties, in the given Order. Ids, text and timestamps
 * are plain members, and the three trailing name and description strings are marked
 * JsonPatchOperationIgnore.
 */
using Newtonsoft.Json;
using mellevan.web.shared.models.Attributes;
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract()]
    public class JobNoteModel
    {
        [DataMember(Order = 1)]
        public Guid JobNoteId { get; set; }
        [DataMember(Order = 2)]
        public Guid JobId { get; set; }
        [DataMember(Order = 3)]
        public string Description { get; set; }
        [DataMember(Order = 4)]
        public string Notes { get; set; }
        /// <summary>
        /// CreateDateUtc is a non-nullable DateTime, so a payload without it yields
        /// DateTime.MinValue, whereas ModifyDateUtc stays null.
        /// </summary>
        [DataMember(Order = 5)]
        public DateTime CreateDateUtc { get; set; }
        [DataMember(Order = 6)]
        public DateTime? ModifyDateUtc { get; set; }
        [DataMember(Order = 7)]
        public Guid? ModifyWebUserId { get; set; }
        [DataMember(Order = 8)]
        public Guid? JobNoteTypeId { get; set; }
        [DataMember(Order = 9)]
        public Guid CreateWebUserId { get; set; }
        [DataMember(Order = 10)]
        [JsonPatchOperationIgnore]
        public string JobNoteTypeDescription { get; set; }
        [DataMember(Order = 11)]
        [JsonPatchOperationIgnore]
        public string ModifyWebUserName { get; set; }
        [DataMember(Order = 12)]
        [JsonPatchOperationIgnore]
        public string CreateWebUserName { get; set; }
    }
}
