/*
 * Maps dbo.PDAUserProfile, linking a user to a MobileUserProfile under the row's own Guid key.
 * PDAUserID may be null, which leaves the PDAUser association null. MobileUserProfileID is
 * required and joined with CanBeNull=false.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="PDAUserProfile")]
	public partial class PDAUserProfile
	{
		[PrimaryKey, NotNull  ] public Guid    PDAUserProfileID   { get; set; } // uniqueidentifier
		[Column,     Nullable ] public string? PDAUserID          { get; set; } // nvarchar(64)
		[Column,     NotNull  ] public Guid    MobileUserProfileID { get; set; } // uniqueidentifier

		/// <summary>
		/// PDAUserProfile-MobileUserProfile-fkey
		/// </summary>
		[Association(ThisKey="MobileUserProfileID", OtherKey="MobileUserProfileID", CanBeNull=false)]
		public MobileUserProfile? MobileUserProfile { get; set; }

		/// <summary>
		/// PDAUserProfile-PDAUser-fkey
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public PDAUser? PDAUser { get; set; }
	}
}
