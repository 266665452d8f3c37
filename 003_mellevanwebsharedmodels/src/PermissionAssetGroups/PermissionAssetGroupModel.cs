/*
 * Holds a permission asset group as a data contract of three members: identifier, name and
 * description. Their DataMember Order values set the element sequence when serialized, and the
 * class has no behaviour of its own.
 */
using System;
using System.Runtime.Serialization;


namespace mellevan.web.shared.models.PermissionAssetGroups
{
    /// <summary>
    /// A model for retrieving and assigning permissionAssetGroups
    /// </summary>
    [DataContract]
    public class PermissionAssetGroupModel 
    {
        #region Properties

        [DataMember(Order = 1)]
        public Guid PermissionAssetGroupId { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public string Description { get; set; }

        #endregion

        #region Constructor
        #endregion

     }
}
