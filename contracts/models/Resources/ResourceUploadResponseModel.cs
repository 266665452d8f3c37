/*
 * Upload reply giving back the resource identifier together with its URI, which is held as text
 * rather than as a Uri.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Resources
{
    [DataContract]
    public class ResourceUploadResponseModel
    {
        [DataMember(Order = 1)]
        public Guid ResourceId { get; set; }

        [DataMember(Order = 2)]
        public string ResourceUri { get; set; }
    }
}
