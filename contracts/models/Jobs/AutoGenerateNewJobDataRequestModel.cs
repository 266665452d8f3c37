/*
 * Request whose only field, the web user id, is optional and may be null.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Jobs
{
    [DataContract]
    public class AutoGenerateNewJobDataRequestModel
    {
        [DataMember(Order = 1)]
        public Guid? WebUserId { get; set; }
    }
}
