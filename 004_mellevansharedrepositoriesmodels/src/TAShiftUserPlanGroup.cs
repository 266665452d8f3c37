using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Group of shift plans
/// </summary>
[Table(Schema="dbo", Name="TAShiftUserPlanGroup")]
public class TAShiftUserPlanGroup
{
    /// <summary>
    /// PK for the shift plan group to shift user group
    /// </summary>
    [PrimaryKey, NotNull] public Guid ShiftUserPlanGroupID { get; set; } // uniqueidentifier

    /// <summary>
    /// PK for the shift user group
    /// </summary>
    [Column, NotNull] public Guid ShiftUserGroupID { get; set; } // uniqueidentifier

    /// <summary>
    /// PK for the shift plan group
    /// </summary>
    [Column, NotNull] public Guid ShiftPlanGroupID { get; set; } // uniqueidentifier

    #region Associations

    /// <summary>
    /// FK_TAShiftUserPlanGroup_TAShiftPlanGroup
    /// </summary>
    [Association(ThisKey="ShiftPlanGroupID", OtherKey="ShiftPlanGroupID", CanBeNull=false)]
    public TAShiftPlanGroup? TAShiftPlanGroup { get; set; }

    /// <summary>
    /// FK_TAShiftUserPlanGroup_TAShiftUserGroup
    /// </summary>
    [Association(ThisKey="ShiftUserGroupID", OtherKey="ShiftUserGroupID", CanBeNull=false)]
    public TAShiftUserGroup? TAShiftUserGroup { get; set; }
    #endregion
}
