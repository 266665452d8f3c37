/*
 * Describes a permission system group for serialization. Identifier, name and description carry
 * DataMember orders one to three, so renumbering them changes the element order in the serialized
 * output.
 */
using System;
using System.Runtime.Serialization;


namespace mellevan.web.shared.models.PermissionSystemGroups
{
    /// <summary>
    /// A model for retrieving and assigning permissionSystemGroups
    /// </summary>
    [DataContract]
    public class PermissionSystemGroupModel 
    {
        #region Properties

        [DataMember(Order = 1)]
        public Guid PermissionSystemGroupId { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public string Description { get; set; }

        #endregion

        #region Constructor
        #endregion

    }
}
