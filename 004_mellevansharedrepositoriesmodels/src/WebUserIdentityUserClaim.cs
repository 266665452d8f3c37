/*
 * Maps dbo.WebUserIdentityUserClaim for linq2db: each row holds one optional claim type and value
 * for a user, joined from UserId to WebUser.WebUserID.
 */
using System;

//linq2db static data model

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="WebUserIdentityUserClaim")]
public class WebUserIdentityUserClaim
{
	/// <summary>
	/// Identity means the database generates this value on insert, so it is left unset for a new
	/// claim.
	/// </summary>
	[LinqToDB.Mapping.PrimaryKey, LinqToDB.Mapping.Identity ] public int      Id             { get; set; } // int
	[LinqToDB.Mapping.Column,     LinqToDB.Mapping.NotNull  ] public Guid     UserId         { get; set; } // uniqueidentifier
	[LinqToDB.Mapping.Column,     LinqToDB.Mapping.Nullable ] public string?  ClaimType      { get; set; } // nvarchar(max)
	[LinqToDB.Mapping.Column,     LinqToDB.Mapping.Nullable ] public string?  ClaimValue     { get; set; } // nvarchar(max)

	#region Associations

	/// <summary>
	/// FK_dbo.WebUserIdentityUserClaim_dbo.WebUser_UserId
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="UserId", OtherKey="WebUserID", CanBeNull=false)]
	public WebUser WebUser { get; set; } = null!;

	#endregion
}
