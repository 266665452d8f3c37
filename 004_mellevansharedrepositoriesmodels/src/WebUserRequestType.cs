/*
 * Maps dbo.WebUserRequestType for linq2db as the link table assigning request types straight to a
 * WebUser, beside the per-profile WebUserProfileRequestType table; WebUserID and RequestTypeID
 * form the key, so each assignment appears once, and both associations are required.
 */
using System;

//linq2db static data model

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="WebUserRequestType")]
public class WebUserRequestType
{
	[LinqToDB.Mapping.PrimaryKey(1), LinqToDB.Mapping.NotNull ] public Guid   WebUserID        { get; set; } // uniqueidentifier
	[LinqToDB.Mapping.PrimaryKey(2), LinqToDB.Mapping.NotNull ] public Guid   RequestTypeID    { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK_WebUserRequestType_RequestType
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="RequestTypeID", OtherKey="RequestTypeID", CanBeNull=false)]
	public RequestType RequestType { get; set; } = null!;

	/// <summary>
	/// FK_WebUserRequestType_WebUser
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull=false)]
	public WebUser WebUser { get; set; } = null!;

	#endregion
}
