/*
 * Describes a stored document file and its blob location, optionally tied to a site, customer,
 * job, media item, follow-up action or quote. The first fourteen members are the record's own
 * fields. The last six hold display names for the linked records, and each of those also carries
 * JsonPatchOperationIgnore.
 */
using System;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Attributes;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class EntityDocStoreModel
    {
        [DataMember(Order = 1)]
        public Guid EntityDocStoreId { get; set; }
        /// <summary>
        /// Every owner link is a nullable Guid, so one document can belong to any mix of site,
        /// customer, job, follow-up action and quote, or to none of them.
        /// </summary>
        [DataMember(Order = 2)]
        public Guid? SiteId { get; set; }
        [DataMember(Order = 3)]
        public Guid? CustomerId { get; set; }
        [DataMember(Order = 4)]
        public Guid? JobId { get; set; }
        [DataMember(Order = 5)]
        public string Description { get; set; }
        [DataMember(Order = 6)]
        public DateTime UploadDate { get; set; }
        [DataMember(Order = 7)]
        public string FileName { get; set; }
        [DataMember(Order = 8)]
        public string BlobUri { get; set; }
        [DataMember(Order = 9)]
        public Guid? MediaId { get; set; }
        [DataMember(Order = 10)]
        public bool Enabled { get; set; }
        [DataMember(Order = 11)]
        public Guid? FollowUpActionId { get; set; }
		[DataMember(Order = 12)]
		public Guid? FollowUpActionStateId { get; set; }
		[DataMember(Order = 13)]
        public string Category { get; set; }
        [DataMember(Order = 14)]
        public Guid? QuoteId { get; set; }
        /// <summary>
        /// From here on, each member carries JsonPatchOperationIgnore in addition to its DataMember
        /// order, while the id and data fields above do not.
        /// </summary>
        [DataMember(Order = 15)]
        [JsonPatchOperationIgnore]
        public string SiteName { get; set; }
        [DataMember(Order = 16)]
        [JsonPatchOperationIgnore]
        public string CustomerName { get; set; }
        [DataMember(Order = 17)]
        [JsonPatchOperationIgnore]
        public string MediaDescription { get; set; }
        [DataMember(Order = 18)]
        [JsonPatchOperationIgnore]
        public string FollowUpActionDescription { get; set; }
        [DataMember(Order = 19)]
        [JsonPatchOperationIgnore]
        public string FollowUpActionStatusName { get; set; }
        [DataMember(Order = 20)]
        [JsonPatchOperationIgnore]
        public string QuoteDescription { get; set; }
    }
}
