/*
 * Maps dbo.ScheduledConfig rows: a named permission set with default and enabled bits and fifteen
 * Can bits covering scheduled templates, units, programs and their types. WebUserProfile rows
 * reference a config by ScheduledConfigID, and the WebUserProfiles association exposes them.
 */
using LinqToDB.Mapping;
using LinqToDB;
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models;

[Table("ScheduledConfig", Schema="dbo")]
public partial class ScheduledConfig
{
	[PrimaryKey, NotNull] public Guid   ScheduledConfigID             { get; set; } // uniqueidentifier
	[Column,     NotNull] public string Name                          { get; set; } = null!; // varchar(256)
	[Column,     NotNull] public bool   IsDefault                     { get; set; } // bit
	[Column,     NotNull] public bool   Enabled                       { get; set; } // bit
	[Column,     NotNull] public string Description                   { get; set; } = null!; // varchar(1024)
	/// <summary>
	/// Each permission is a NotNull bit, so every row holds all fifteen, and a property left unset
	/// on a new object carries the C# default of false.
	/// </summary>
	[Column,     NotNull] public bool   CanReadScheduledTemplates     { get; set; } // bit
	[Column,     NotNull] public bool   CanCreateScheduledTemplates   { get; set; } // bit
	[Column,     NotNull] public bool   CanEditScheduledTemplates     { get; set; } // bit
	[Column,     NotNull] public bool   CanDeleteScheduledTemplates   { get; set; } // bit
	[Column,     NotNull] public bool   CanAssignScheduledTemplates   { get; set; } // bit
	/// <summary>
	/// Units get a generate bit and an ad hoc create bit instead of a plain create bit, and only
	/// templates have an assign bit.
	/// </summary>
	[Column,     NotNull] public bool   CanGenerateScheduledUnits     { get; set; } // bit
	[Column,     NotNull] public bool   CanReadScheduledUnits         { get; set; } // bit
	[Column,     NotNull] public bool   CanCreateAdHocScheduledUnits  { get; set; } // bit
	[Column,     NotNull] public bool   CanEditScheduledUnits         { get; set; } // bit
	[Column,     NotNull] public bool   CanDeleteScheduledUnits       { get; set; } // bit
	/// <summary>
	/// Programs have read, create and edit bits but no delete bit.
	/// </summary>
	[Column,     NotNull] public bool   CanReadScheduledPrograms      { get; set; } // bit
	[Column,     NotNull] public bool   CanCreateScheduledPrograms    { get; set; } // bit
	[Column,     NotNull] public bool   CanEditScheduledPrograms      { get; set; } // bit
	/// <summary>
	/// Unit and program types each have a single manage bit instead of separate read, create, edit
	/// and delete bits.
	/// </summary>
	[Column,     NotNull] public bool   CanManageUnitTypes            { get; set; } // bit
	[Column,     NotNull] public bool   CanManageProgramTypes         { get; set; } // bit

	#region Associations

	/// <summary>
	/// FK_WebUserProfile_ScheduledConfig_BackReference
	/// </summary>
	[Association(ThisKey="ScheduledConfigID", OtherKey="ScheduledConfigID", CanBeNull=true)]
	public IEnumerable<WebUserProfile> WebUserProfiles { get; set; } = null!;

	#endregion
}
