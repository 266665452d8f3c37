/*
 * Links one engineer to one job under an integer role id and carries the role description and
 * engineer name as strings. Members serialize in their numbered DataMember order.
 */
using mellevan.web.shared.models.Attributes;
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class JobEngineerModel
    {
        [DataMember(Order = 1)]
        public System.Guid JobEngineerId { get; set; }

        [DataMember(Order = 2)]
        public int JobEngineerRoleId { get; set; }

        [DataMember(Order = 3)]
        public System.Guid EngineerId { get; set; }

        [DataMember(Order = 4)]
        public System.Guid JobId { get; set; }

        /// <summary>
        /// Only the two trailing string members carry JsonPatchOperationIgnore. The four id members
        /// do not.
        /// </summary>
        [DataMember(Order = 5)]
        [JsonPatchOperationIgnore]
        public string JobEngineerRoleDescription { get; set; }

        [DataMember(Order = 6)]
        [JsonPatchOperationIgnore]
        public string EngineerName { get; set; }
    }
}
