/*
 * Carries a permission CRM contact group as a data contract, serializing the Guid identifier
 * first, then name and description. Strings left unset stay null because nothing initializes them.
 */
using System;
using System.Runtime.Serialization;


namespace mellevan.web.shared.models.PermissionCrmContactGroups
{
    /// <summary>
    /// A model for retrieving and assigning permissionCrmContactGroups
    /// </summary>
    [DataContract]
    public class PermissionCrmContactGroupModel 
    {
        #region Properties

        [DataMember(Order = 1)]
        public Guid PermissionCrmContactGroupId { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public string Description { get; set; }

        #endregion

        #region Constructor
        #endregion

     }
}
