/*
 * Transfers a permission job group as a data contract with three ordered members. A new instance
 * has a default Guid identifier and null name and description until a caller assigns them.
 */
using System;
using System.Runtime.Serialization;


namespace mellevan.web.shared.models.PermissionJobGroups
{
    /// <summary>
    /// A model for retrieving and assigning permissionJobGroups
    /// </summary>
    [DataContract]
    public class PermissionJobGroupModel 
    {
        #region Properties

        [DataMember(Order = 1)]
        public Guid PermissionJobGroupId { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public string Description { get; set; }

        #endregion

        #region Constructor
        #endregion

     }
}
