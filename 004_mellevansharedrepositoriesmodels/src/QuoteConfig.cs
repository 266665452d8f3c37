/*
 * Maps dbo.QuoteConfig, a named set of yes/no settings for quote handling that WebUserProfile rows
 * point to through QuoteConfigID.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="QuoteConfig")]
	public class QuoteConfig
	{
		[PrimaryKey, NotNull] public Guid QuoteConfigID                 { get; set; }
		[Column,     NotNull] public string Name                        { get; set; }
		/// <summary>
		/// IsDefault is a plain stored column; this class does not itself choose a default among
		/// rows.
		/// </summary>
		[Column,     NotNull] public bool   IsDefault                   { get; set; }
		/// <summary>
		/// Every flag is a non-nullable bool, so each row holds an explicit true or false for each
		/// setting and never the unknown state that Quote's bool? columns allow.
		/// </summary>
		[Column,     NotNull] public bool   QuoteAreaRequired           { get; set; }
		[Column,     NotNull] public bool   QuoteCategoryRequired       { get; set; }
		[Column,     NotNull] public bool   QuoteIssueRequired          { get; set; }
		[Column,     NotNull] public bool   CanApproveQuotes            { get; set; }
		[Column,     NotNull] public bool   CanRejectQuotes             { get; set; }
		[Column,     NotNull] public bool   CanCreateNewCRMEntitiesOnQuote { get; set; }
		[Column,     NotNull] public bool   CanRevertQuotes             { get; set; }
		[Column,     NotNull] public bool   CanCancelQuotes             { get; set; }
		[Column,     NotNull] public bool   CanCloneQuotes              { get; set; }
		[Column,     NotNull] public bool   CanEmailToFreeTextAddresses { get; set; }
		[Column,     NotNull] public bool   CanEmailToContactAddresses  { get; set; }
		[Column,     NotNull] public bool   CanEmailToWebUserAddresses  { get; set; }
		[Column,     NotNull] public bool   CanAnonymousViewVendorName  { get; set; }

		#region Associations

		/// <summary>
		/// Profiles whose QuoteConfigID matches this key; null until a query loads them.
		/// </summary>
		[Association(ThisKey="QuoteConfigID", OtherKey="QuoteConfigID", CanBeNull=true)]
		public IEnumerable<WebUserProfile> WebUserProfiles { get; set; }

		#endregion
	}
}
