/*
 * Maps dbo.WebUserProfile for linq2db as a described profile keyed by WebUserProfileID that can
 * point at up to four configuration rows, for quotes, requests, product vendors and schedules,
 * through nullable Guid keys. Each of those associations is optional and can load as null despite
 * the null! initializer. Two collection associations go the other way: the
 * WebUserProfileRequestType rows tying request types to this profile, and the WebUser rows
 * assigned to it, both matched on WebUserProfileID.
 */
using System;
using System.Collections.Generic;

//linq2db static data model

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="WebUserProfile")]
public class WebUserProfile
{
	[LinqToDB.Mapping.PrimaryKey,    LinqToDB.Mapping.NotNull ] public Guid      WebUserProfileID         { get; set; } // uniqueidentifier
	/// <summary>
	/// The only required text column, at most 50 characters; a new object starts with null here
	/// despite null! and needs a value before insert.
	/// </summary>
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.NotNull ] public string    Description              { get; set; } = null!; // varchar(50)
	/// <summary>
	/// Null leaves QuoteConfig unloaded; RequestConfigID, ProductVendorConfigID and
	/// ScheduledConfigID below behave the same for their associations.
	/// </summary>
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public Guid?     QuoteConfigID            { get; set; } // uniqueidentifier
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public Guid?     RequestConfigID          { get; set; } // uniqueidentifier
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public Guid?     ProductVendorConfigID    { get; set; } // uniqueidentifier
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public Guid?     ScheduledConfigID        { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK_WebUserProfile_ProductVendorConfig
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="ProductVendorConfigID", OtherKey="ProductVendorConfigID", CanBeNull=true)]
	public ProductVendorConfig ProductVendorConfig { get; set; } = null!;

	/// <summary>
	/// FK_WebUserProfile_WebUserProfile
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="QuoteConfigID", OtherKey="QuoteConfigID", CanBeNull=true)]
	public QuoteConfig QuoteConfig { get; set; } = null!;

	/// <summary>
	/// FK_WebUserProfile_RequestConfig
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="RequestConfigID", OtherKey="RequestConfigID", CanBeNull=true)]
	public RequestConfig RequestConfig { get; set; } = null!;

	/// <summary>
	/// FK_WebuserProfile_ScheduledConfig
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="ScheduledConfigID", OtherKey="ScheduledConfigID", CanBeNull=true)]
	public ScheduledConfig ScheduledConfig { get; set; } = null!;

	/// <summary>
	/// FK_WebUserProfileRequestType_WebUserProfile
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="WebUserProfileID", OtherKey="WebUserProfileID", CanBeNull=true)]
	public IEnumerable<WebUserProfileRequestType>? WebUserProfileRequestTypes { get; set; }

	/// <summary>
	/// FK_WebUser_WebUserProfile
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="WebUserProfileID", OtherKey="WebUserProfileID", CanBeNull=true)]
	public IEnumerable<WebUser>? WebUsers { get; set; }

	#endregion
}
