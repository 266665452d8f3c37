/*
 * Data contract for a named permission set. It points to an optional group record for each area
 * (jobs, assets, CRM contacts, system, follow-up actions, IoT and audits) and to an optional job
 * blob configuration. Every link is a nullable Guid, so null means no group is set for that area.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.WebUserPermissions
{
    [DataContract]
    public class WebUserPermissionModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserPermissionId { get; set; }

        [DataMember(Order = 2)]
        public Guid? PermissionJobGroupId { get; set; }

        [DataMember(Order = 3)]
        public string Name { get; set; }

        [DataMember(Order = 4)]
        public string Description { get; set; }

        [DataMember(Order = 5)]
        public Guid? PermissionAssetGroupId { get; set; }

        [DataMember(Order = 6)]
        public Guid? PermissionCrmContactGroupId { get; set; }

        [DataMember(Order = 7)]
        public Guid? PermissionSystemGroupId { get; set; }

        [DataMember(Order = 8)]
        public Guid? PermissionFollowUpActionGroupId { get; set; }

        [DataMember(Order = 9)]
        public Guid? PermissionIoTGroupId { get; set; }

        [DataMember(Order = 10)]
        public Guid? JobBlobConfigurationId { get; set; }

        /// <summary>
        /// PermissionAuditGroupId takes Order 11, after JobBlobConfigurationId, instead of sitting
        /// next to the other group ids.
        /// </summary>
        [DataMember(Order = 11)]
        public Guid? PermissionAuditGroupId { get; set; }
    }
}
