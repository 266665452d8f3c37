/*
 * Maps dbo.SiteType rows: a Guid key and an optional name of up to 30 characters, with no
 * associations declared.
 */
using System;
using System.Data.SqlTypes;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Table [dbo].[SiteType].
	/// </summary>
	[Table(Schema="dbo", Name="SiteType")]
	public class SiteType
	{
		[PrimaryKey, NotNull] public Guid   SiteTypeID   { get; set; } // uniqueidentifier
		[Column,     Nullable] public string SiteTypeName { get; set; } // nvarchar(30)
	}
}
