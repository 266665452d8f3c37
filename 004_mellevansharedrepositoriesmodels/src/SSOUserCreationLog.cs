/*
 * Maps a log row holding a username, its claims as text and a creation time. Every column is
 * nullable, and none is marked as a key.
 */
using System;
using System.Data.SqlTypes;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Table [dbo].[SSOUserCreationLog].
	/// </summary>
	[Table(Schema="dbo", Name="SSOUserCreationLog")]
	public class SSOUserCreationLog
	{
		[Column, Nullable] public string    Username    { get; set; } // nvarchar(30)
		/// <summary>
		/// Claims are kept as one string of up to 4000 characters, not as related rows.
		/// </summary>
		[Column, Nullable] public string    UserClaims  { get; set; } // nvarchar(4000)
		[Column, Nullable] public DateTime? CreateDate  { get; set; } // datetime2(7)
	}
}
