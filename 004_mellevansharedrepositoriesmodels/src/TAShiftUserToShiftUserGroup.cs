using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Mapping table associating shift users to shift user groups
/// </summary>
[Table(Schema="dbo", Name="TAShiftUserToShiftUserGroup")]
public class TAShiftUserToShiftUserGroup
{
    /// <summary>
    /// PK to shift group id
    /// </summary>
    [PrimaryKey, NotNull] public Guid ShiftUserToShiftGroupID { get; set; } // uniqueidentifier

    /// <summary>
    /// PK to shift user
    /// </summary>
    [Column, NotNull] public Guid ShiftUserID { get; set; } // uniqueidentifier

    /// <summary>
    /// PK to shift group
    /// </summary>
    [Column, NotNull] public Guid ShiftUserGroupID { get; set; } // uniqueidentifier

    #region Associations

    /// <summary>
    /// FK_TAShiftUserToShiftUserGroup_TAShiftUser
    /// </summary>
    [Association(ThisKey="ShiftUserID", OtherKey="ShiftUserID", CanBeNull=false)]
    public TAShiftUser? TAShiftUser { get; set; }

    /// <summary>
    /// FK_TAShiftUserToShiftUserGroup_TAShiftUserGroup
    /// </summary>
    [Association(ThisKey="ShiftUserGroupID", OtherKey="ShiftUserGroupID", CanBeNull=false)]
    public TAShiftUserGroup? TAShiftUserGroup { get; set; }
    #endregion
}
