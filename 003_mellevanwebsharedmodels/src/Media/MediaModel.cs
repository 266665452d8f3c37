/*
 * Describes a media item by id, file extension, description, thumbnail and media URIs, creation
 * date and enabled flag, with both URIs held as plain strings.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Media
{
    [DataContract]
    public class MediaModel
    {
        [DataMember(Order = 1)]
        public Guid MediaId { get; set; }
        [DataMember(Order = 2)]
        public string Extension { get; set; }
        [DataMember(Order = 3)]
        public string Description { get; set; }
        [DataMember(Order = 4)]
        public string ThumbnailUri { get; set; }
        [DataMember(Order = 5)]
        public string MediaUri { get; set; }
        [DataMember(Order = 6)]
        public DateTime CreateDate { get; set; }
        [DataMember(Order = 7)]
        public bool Enabled { get; set; }
    }
}
