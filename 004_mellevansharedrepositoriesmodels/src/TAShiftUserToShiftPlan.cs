using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Table linking shift user to a shift plan
/// </summary>
[Table(Schema="dbo", Name="TAShiftUserToShiftPlan")]
public class TAShiftUserToShiftPlan
{
    /// <summary>
    /// PK shift user to plan
    /// </summary>
    [PrimaryKey, NotNull] public Guid ShiftUserToShiftPlanID { get; set; } // uniqueidentifier

    /// <summary>
    /// FK shift user
    /// </summary>
    [Column, NotNull] public Guid ShiftUserID { get; set; } // uniqueidentifier

    /// <summary>
    /// FK shift plan
    /// </summary>
    [Column, NotNull] public Guid ShiftPlanID { get; set; } // uniqueidentifier

    /// <summary>
    /// Prefix for shift user
    /// </summary>
    [Column, Nullable] public string? ShiftUserPrefix { get; set; } // nvarchar(10)

    /// <summary>
    /// PK for Band ID
    /// </summary>
    [Column, Nullable] public Guid? BandID { get; set; } // uniqueidentifier

    #region Associations

    /// <summary>
    /// FK_TAShiftUserToShiftPlan_TABand
    /// </summary>
    [Association(ThisKey="BandID", OtherKey="BandID", CanBeNull=true)]
    public TABand? TABand { get; set; }

    /// <summary>
    /// FK_TAShiftUserToShiftPlan_TAShiftPlan
    /// </summary>
    [Association(ThisKey="ShiftPlanID", OtherKey="ShiftPlanID", CanBeNull=false)]
    public TAShiftPlan? TAShiftPlan { get; set; }

    /// <summary>
    /// FK_TAShiftUserToShiftPlan_TAShiftUser
    /// </summary>
    [Association(ThisKey="ShiftUserID", OtherKey="ShiftUserID", CanBeNull=false)]
    public TAShiftUser? TAShiftUser { get; set; }
    #endregion
}
