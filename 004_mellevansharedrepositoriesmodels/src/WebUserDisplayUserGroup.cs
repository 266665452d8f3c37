/*
 * Maps each row of dbo.WebUserDisplayUserGroup to an object for linq2db, keyed by GroupID alone,
 * and links it through WebUserID to its WebUser, an association marked CanBeNull=false so the user
 * is treated as always present.
 */
using System;

//linq2db static data model

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="WebUserDisplayUserGroup")]
public class WebUserDisplayUserGroup
{
	[LinqToDB.Mapping.PrimaryKey, LinqToDB.Mapping.NotNull    ] public Guid     GroupID        { get; set; } // uniqueidentifier
	[LinqToDB.Mapping.Column,     LinqToDB.Mapping.NotNull    ] public Guid     WebUserID      { get; set; } // uniqueidentifier
	[LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable       ] public string?  GroupName      { get; set; } // varchar(50)
	/// <summary>
	/// GroupValue is varchar(max), so unlike the 50-character GroupName it has no length cap; both
	/// may be null.
	/// </summary>
	[LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable       ] public string?  GroupValue     { get; set; } // varchar(max)

	#region Associations

	/// <summary>
	/// FK__WebUserDi__WebUs__62CF9BA3
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull=false)]
	public WebUser WebUser { get; set; } = null!;

	#endregion
}
