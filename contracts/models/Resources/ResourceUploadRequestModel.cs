/*
 * Upload request pairing a resource identifier with the file's raw bytes and its MIME type, all
 * serialized in the Order shown.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Resources
{
    [DataContract]
    public class ResourceUploadRequestModel
    {
        [DataMember(Order = 1)]
        public Guid ResourceId { get; set; }

        [DataMember(Order = 2)]
        public byte[] FileContents { get; set; }

        [DataMember(Order = 3)]
        public string MimeType { get; set; }
    }
}
