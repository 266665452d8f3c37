/*
 * Maps dbo.WebUserRole for linq2db as a lookup of integer role IDs with optional descriptions, and
 * exposes the WebUser rows whose WebUserRoleID matches.
 */
using System;
using System.Collections.Generic;

//linq2db static data model

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="WebUserRole")]
public class WebUserRole
{
	/// <summary>
	/// A plain int key without the Identity attribute, so the caller supplies the value on insert.
	/// </summary>
	[LinqToDB.Mapping.PrimaryKey,    LinqToDB.Mapping.NotNull ] public int      WebUserRoleID    { get; set; } // int
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public string?  Description      { get; set; } // varchar(50)

	#region Associations

	/// <summary>
	/// FK_WebUser_WebUserRole
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="WebUserRoleID", OtherKey="WebUserRoleID", CanBeNull=true)]
	public IEnumerable<WebUser>? WebUsers { get; set; }

	#endregion
}
