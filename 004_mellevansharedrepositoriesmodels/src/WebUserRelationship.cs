/*
 * Maps dbo.WebUserRelationship for linq2db, linking a user to a manager who is also a WebUser,
 * keyed by its own WebUserRelationshipID.
 */
using System;

//linq2db static data model

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="WebUserRelationship")]
public class WebUserRelationship
{
	[LinqToDB.Mapping.PrimaryKey,    LinqToDB.Mapping.NotNull ] public Guid     WebUserRelationshipID  { get; set; } // uniqueidentifier
	/// <summary>
	/// Optional; the association named FKWebUser joins on this column and loads as null when it is
	/// null.
	/// </summary>
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public Guid?    WebUserID              { get; set; } // uniqueidentifier
	/// <summary>
	/// Required; the association named WebUser joins on this manager key, not on WebUserID.
	/// </summary>
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.NotNull ] public Guid     ManagerWebUserID       { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK_WebUserRelationship_WebUser
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull=true)]
	public WebUser FKWebUser { get; set; } = null!;

	/// <summary>
	/// FK_WebUserRelationship_WebUser1
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="ManagerWebUserID", OtherKey="WebUserID", CanBeNull=false)]
	public WebUser WebUser { get; set; } = null!;

	#endregion
}
