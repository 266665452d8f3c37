/*
 * Maps dbo.ScanConfigRule rows, each a match rule belonging to one required ScanConfig. A rule
 * carries the field, match type and activity text to match, plus an optional job sort field.
 */
using LinqToDB.Mapping;
using LinqToDB;
using System;

namespace mellevan.shared.repositories.models;

[Table("ScanConfigRule", Schema="dbo")]
public partial class ScanConfigRule
{
	[PrimaryKey, NotNull] public Guid    ScanConfigRuleID { get; set; } // uniqueidentifier
	[Column,     NotNull] public Guid    ScanConfigID     { get; set; } // uniqueidentifier
	[Column,     NotNull] public string  MatchField       { get; set; } = null!; // varchar(128)
	/// <summary>
	/// A plain int column, so this mapping neither orders rules by it nor requires values to be
	/// unique within a ScanConfig.
	/// </summary>
	[Column,     NotNull] public int     ProcessOrder     { get; set; } // int
	[Column,     NotNull] public string  MatchActivity    { get; set; } = null!; // varchar(1024)
	/// <summary>
	/// Nullable here, unlike the NotNull Enabled bits of most other models in this namespace.
	/// </summary>
	[Column,     Nullable ] public bool?   Enabled          { get; set; } // bit
	[Column,     NotNull] public string  MatchType        { get; set; } = null!; // varchar(128)
	[Column,     Nullable ] public string? JobSortField     { get; set; } // varchar(128)

	#region Associations

	/// <summary>
	/// FK_ScanConfigRule_References_ScanConfig
	/// </summary>
	[Association(ThisKey="ScanConfigID", OtherKey="ScanConfigID", CanBeNull=false)]
	public ScanConfig ScanConfig { get; set; } = null!;

	#endregion
}
