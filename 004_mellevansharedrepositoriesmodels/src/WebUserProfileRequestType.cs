/*
 * Maps dbo.WebUserProfileRequestType for linq2db as the link table between WebUserProfile and
 * RequestType; the two IDs form the key, so a request type is listed at most once per profile, and
 * both associations are required.
 */
using System;

//linq2db static data model

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="WebUserProfileRequestType")]
public class WebUserProfileRequestType
{
	[LinqToDB.Mapping.PrimaryKey(1), LinqToDB.Mapping.NotNull ] public Guid   WebUserProfileID   { get; set; } // uniqueidentifier
	[LinqToDB.Mapping.PrimaryKey(2), LinqToDB.Mapping.NotNull ] public Guid   RequestTypeID      { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK_WebUserProfileRequestType_RequestType
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="RequestTypeID", OtherKey="RequestTypeID", CanBeNull=false)]
	public RequestType RequestType { get; set; } = null!;

	/// <summary>
	/// FK_WebUserProfileRequestType_WebUserProfile
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="WebUserProfileID", OtherKey="WebUserProfileID", CanBeNull=false)]
	public WebUserProfile WebUserProfile { get; set; } = null!;

	#endregion
}
