/*
 * Request to edit a web user permission: the permission's identifier, a name and a description,
 * one nullable group identifier for each of the seven PermissionGroupType areas, and a nullable
 * job blob configuration identifier.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.WebUserPermissions
{
    /// <summary>
    /// Carries the members of WebUserPermissionModel, which it maps onto by name.
    /// </summary>
    [DataContract]
    public class EditWebUserPermissionRequestModel
    {
        /// <summary>
        /// The Order values run 1 to 11 without following the area order, with the audit group last
        /// at 11, so a new member needs a number above 11; renaming a member without doing the same
        /// on WebUserPermissionModel drops that value from the by-name mapping.
        /// </summary>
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

        [DataMember(Order = 11)]
        public Guid? PermissionAuditGroupId { get; set; }
    }
}
