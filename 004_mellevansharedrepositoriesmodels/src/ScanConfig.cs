/*
 * Maps dbo.ScanConfig rows, each a named configuration with three nullable allow flags. It exposes
 * the HubButton and ScanConfigRule rows that reference it by ScanConfigID.
 */
using LinqToDB.Mapping;
using LinqToDB;
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models;

[Table("ScanConfig", Schema="dbo")]
public partial class ScanConfig
{
	[PrimaryKey, NotNull] public Guid  ScanConfigID   { get; set; } // uniqueidentifier
	[Column,     NotNull] public string Name          { get; set; } = null!; // varchar(255)
	/// <summary>
	/// The allow flags are bool?, so a null column reads as null, not false, and callers must
	/// choose what null means.
	/// </summary>
	[Column,     Nullable ] public bool?  AllowText     { get; set; } // bit
	[Column,     Nullable ] public bool?  AllowBluetooth { get; set; } // bit
	[Column,     Nullable ] public bool?  AllowNFC       { get; set; } // bit

	#region Associations

	/// <summary>
	/// FK_HubButton_References_ScanConfig_BackReference
	/// </summary>
	[Association(ThisKey="ScanConfigID", OtherKey="ScanConfigID", CanBeNull=true)]
	public IEnumerable<HubButton> HubButtons { get; set; } = null!;

	/// <summary>
	/// FK_ScanConfigRule_References_ScanConfig_BackReference
	/// </summary>
	[Association(ThisKey="ScanConfigID", OtherKey="ScanConfigID", CanBeNull=true)]
	public IEnumerable<ScanConfigRule> ScanConfigRules { get; set; } = null!;

	#endregion
}
