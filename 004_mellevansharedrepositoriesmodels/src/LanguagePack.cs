/*
 * Maps rows of dbo.LanguagePack, each describing a language pack for one culture, with
 * associations to its resource strings and to the web users that reference it through
 * LanguagePackID. Both associations use CanBeNull=true, so queries that touch them left-join and
 * keep packs with no matching rows.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	[Table("LanguagePack", Schema="dbo")]
	public class LanguagePack
	{
		[PrimaryKey, NotNull     ] public Guid   LanguagePackID   { get; set; } // uniqueidentifier
		/// <summary>
		/// Description and Culture start null despite their non-null types and must be assigned
		/// before an insert.
		/// </summary>
		[Column,     NotNull     ] public string Description      { get; set; } = null!; // varchar(200)
		[Column,     NotNull     ] public string Culture          { get; set; } = null!; // varchar(5)
		[Column,     NotNull     ] public bool   IsEnabled        { get; set; } // bit
		[Column,     NotNull     ] public bool   IsCultureDefault { get; set; } // bit
		[Column,     Nullable    ] public string? Notes            { get; set; } // varchar(max)

		/// <summary>
		/// FK_LanguagePackResource_LanguagePackID__LanguagePack_LanguagePackID
		/// </summary>
		[Association(ThisKey=nameof(LanguagePackID), OtherKey=nameof(LanguagePackResource.LanguagePackID), CanBeNull=true)]
		public IEnumerable<LanguagePackResource> LanguagePackResources { get; set; } = null!;

		[Association(ThisKey=nameof(LanguagePackID), OtherKey=nameof(WebUser.LanguagePackID), CanBeNull=true)]
		public IEnumerable<WebUser>? WebUsers { get; set; } = null!;
	}
}
