/*
 * Data contract for a website user: identity, role id, culture, and optional profile and
 * permission ids. WebUserRoleId and JobClientRefNoPrefix are plain ints, so a value that was never
 * set reads as 0, not null.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.WebUser
{
    [DataContract]
    public class WebsiteWebUserModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }

        [DataMember(Order = 2)]
        public int WebUserRoleId { get; set; }

        [DataMember(Order = 3)]
        public string UserName { get; set; }

        [DataMember(Order = 4)]
        public string UserEmail { get; set; }

        [DataMember(Order = 5)]
        public string Culture { get; set; }

        [DataMember(Order = 6)]
        public Guid? WebUserProfileId { get; set; }

        [DataMember(Order = 7)]
        public Guid? WebUserPermissionId { get; set; }

        [DataMember(Order = 8)]
        public int JobClientRefNoPrefix { get; set; }
    }
}
