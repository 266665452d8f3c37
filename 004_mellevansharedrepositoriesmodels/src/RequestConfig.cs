/*
 * Maps dbo.RequestConfig rows to a class LinqToDB can query. Each row is a described set of five
 * request permission bits plus default and enabled bits, and it joins back to the WebUserProfile
 * rows that reference it by RequestConfigID.
 */
using LinqToDB.Mapping;
using LinqToDB;
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models;

[Table("RequestConfig", Schema="dbo")]
public partial class RequestConfig
{
	[PrimaryKey, NotNull] public Guid RequestConfigID       { get; set; } // uniqueidentifier
	[Column,     NotNull] public bool RequestsCanRead       { get; set; } // bit
	[Column,     NotNull] public bool RequestsCanCreate     { get; set; } // bit
	[Column,     NotNull] public bool RequestsCanEdit       { get; set; } // bit
	[Column,     NotNull] public bool RequestsCanDelete     { get; set; } // bit
	[Column,     NotNull] public bool RequestsCanCancel     { get; set; } // bit
	/// <summary>
	/// A plain bit column, so this mapping does not limit how many rows can be marked as the
	/// default.
	/// </summary>
	[Column,     NotNull] public bool IsDefault             { get; set; } // bit
	[Column,     NotNull] public string Description         { get; set; } = null!; // varchar(256)
	[Column,     NotNull] public bool Enabled               { get; set; } // bit

	#region Associations

	/// <summary>
	/// FK_RequestConfig_WebUserProfile_BackReference
	/// </summary>
	[Association(ThisKey="RequestConfigID", OtherKey="RequestConfigID", CanBeNull=true)]
	public IEnumerable<WebUserProfile> WebUserProfiles { get; set; } = null!;

	#endregion
}
