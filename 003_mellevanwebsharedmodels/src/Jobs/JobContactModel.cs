/*
 * Links a CRM contact to a job through two non-nullable Guids, with the contact's email and phone
 * numbers, as an ordered data contract.
 */
using System;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Attributes;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class JobContactModel
    {
        [DataMember(Order = 1)]
        public Guid CrmContactId { get; set; }
        [DataMember(Order = 2)]
        public Guid JobId { get; set; }
        /// <summary>
        /// Only ContactName carries JsonPatchOperationIgnore here; the email and phone fields
        /// beside it do not.
        /// </summary>
        [DataMember(Order = 3)]
        [JsonPatchOperationIgnore]
        public string ContactName { get; set; }
        [DataMember(Order = 4)]
        public string Email { get; set; }
        [DataMember(Order = 5)]
        public string Mobile { get; set; }
        [DataMember(Order = 6)]
        public string LandlineTelephone { get; set; }
        [DataMember(Order = 7)]
        public string MainTelephone { get; set; }
    }
}
