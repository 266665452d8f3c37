/*
 * Maps dbo.WebUserIdentityUserLogin for linq2db, recording a login provider and provider key for a
 * WebUser found through UserId.
 */
using System;

//linq2db static data model

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="WebUserIdentityUserLogin")]
public class WebUserIdentityUserLogin
{
	/// <summary>
	/// The key spans LoginProvider, ProviderKey and UserId in that order, so one provider key may
	/// repeat across users but not for the same user.
	/// </summary>
	[LinqToDB.Mapping.PrimaryKey(1), LinqToDB.Mapping.NotNull ] public string   LoginProvider     { get; set; } = null!; // nvarchar(128)
	[LinqToDB.Mapping.PrimaryKey(2), LinqToDB.Mapping.NotNull ] public string   ProviderKey       { get; set; } = null!; // nvarchar(128)
	[LinqToDB.Mapping.PrimaryKey(3), LinqToDB.Mapping.NotNull ] public Guid     UserId            { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK_dbo.WebUserIdentityUserLogin_dbo.WebUser_UserId
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="UserId", OtherKey="WebUserID", CanBeNull=false)]
	public WebUser WebUser { get; set; } = null!;

	#endregion
}
