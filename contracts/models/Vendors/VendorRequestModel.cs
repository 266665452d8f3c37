/*
 * Request for vendors, carrying only a nullable web user identifier.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Vendors
{
    [DataContract]
    public class VendorRequestModel
    {
        [DataMember(Order = 1)]
        public Guid? WebUserId { get; set; }
    }
}
