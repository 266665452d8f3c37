/*
 * Maps dbo.WebUserIdentityRole for linq2db as a role with a string Id and a required name, and
 * exposes the WebUserIdentityUserRole rows whose RoleId matches that Id.
 */
using System.Collections.Generic;

//linq2db static data model

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="WebUserIdentityRole")]
public class WebUserIdentityRole
{
	/// <summary>
	/// The key is text of up to 128 characters, not a Guid, so WebUserIdentityUserRole.RoleId must
	/// carry the same string to join.
	/// </summary>
	[LinqToDB.Mapping.PrimaryKey,    LinqToDB.Mapping.NotNull ] public string                                                           Id                          { get; set; } = null!; // nvarchar(128)
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.NotNull ] public string                                                           Name                        { get; set; } = null!; // nvarchar(128)

	#region Associations

	/// <summary>
	/// FK_dbo.WebUserIdentityUserRole_dbo.WebUserIdentityRole_RoleId
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="Id", OtherKey="RoleId", CanBeNull=true)]
	public IEnumerable<WebUserIdentityUserRole>? WebUserIdentityUserRoles { get; set; }

	#endregion
}
