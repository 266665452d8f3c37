/*
 * Holds a job photo as a type string, optional raw image bytes and a blob URI; PhotoImage is the
 * only member marked JsonPatchOperationIgnore.
 */
using Newtonsoft.Json;
using mellevan.web.shared.models.Attributes;
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract()]
    public class JobPhotoModel
    {
        [DataMember(Order = 1)]
        public Guid JobPhotoId { get; set; }
        [DataMember(Order = 2)]
        public Guid JobId { get; set; }
        [DataMember(Order = 3)]
        public string PhotoType { get; set; }
        [DataMember(Order = 4)]
        [JsonPatchOperationIgnore]
        public byte[] PhotoImage { get; set; }
        [DataMember(Order = 5)]
        public string BlobUri { get; set; }
    }
}
