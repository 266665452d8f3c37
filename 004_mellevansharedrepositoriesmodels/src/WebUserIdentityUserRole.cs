/*
 * Maps dbo.WebUserIdentityUserRole for linq2db as the link table between WebUser and
 * WebUserIdentityRole: each row grants one role to one user, and both associations are required.
 */
using System;

//linq2db static data model

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="WebUserIdentityUserRole")]
public class WebUserIdentityUserRole
{
	/// <summary>
	/// UserId plus RoleId is the key, so inserting the same role for the same user twice breaks the
	/// primary key.
	/// </summary>
	[LinqToDB.Mapping.PrimaryKey(1), LinqToDB.Mapping.NotNull ] public Guid       UserId           { get; set; } // uniqueidentifier
	[LinqToDB.Mapping.PrimaryKey(2), LinqToDB.Mapping.NotNull ] public string     RoleId           { get; set; } = null!; // nvarchar(128)

	#region Associations

	/// <summary>
	/// FK_dbo.WebUserIdentityUserRole_dbo.WebUserIdentityRole_RoleId
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="RoleId", OtherKey="Id", CanBeNull=false)]
	public WebUserIdentityRole WebUserIdentityRole { get; set; } = null!;

	/// <summary>
	/// FK_dbo.WebUserIdentityUserRole_dbo.WebUserIdentityRole_UserId
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="UserId", OtherKey="WebUserID", CanBeNull=false)]
	public WebUser WebUser { get; set; } = null!;

	#endregion
}
