/*
 * Holds the settings for one single sign-on provider: display text, an icon location, mobile login
 * and logout addresses, a web provider name, and flags for enabled and for modern web view use on
 * mobile. No property is marked as a primary key, so ProviderID is mapped as an ordinary column.
 */
using System;
using System.Data.SqlTypes;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Table [dbo].[SSOProvider].
	/// </summary>
	[Table(Schema="dbo", Name="SSOProvider")]
	public class SSOProvider
	{
		[Column, NotNull] public Guid   ProviderID               { get; set; } // uniqueidentifier
		[Column, NotNull] public string Description              { get; set; } // nvarchar(256)
		[Column, NotNull] public string DisplayName              { get; set; } // nvarchar(100)
		/// <summary>
		/// The URI fields are plain strings of up to 500 characters, and nothing here parses them.
		/// </summary>
		[Column, Nullable] public string IconBlobURI              { get; set; } // nvarchar(500)
		[Column, Nullable] public string MobileLoginURI           { get; set; } // nvarchar(500)
		[Column, Nullable] public string WebProviderName          { get; set; } // nvarchar(100)
		[Column, NotNull] public bool   Enabled                  { get; set; } // bit
		[Column, Nullable] public string MobileLogoutURI          { get; set; } // nvarchar(500)
		[Column, NotNull] public bool   UseModernWebViewOnMobile { get; set; } // bit
	}
}
