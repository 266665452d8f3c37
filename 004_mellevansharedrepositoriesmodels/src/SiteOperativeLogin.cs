/*
 * Maps one login event for an operative: its type, time and device identifier. Each event is tied
 * to exactly one SiteOperative through a non-null key and an inner-join association.
 * SiteOperative.SiteOperativeLogins is the other side of that link.
 */
using System;
using System.Data.SqlTypes;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Table [dbo].[SiteOperativeLogin].
	/// </summary>
	[Table(Schema="dbo", Name="SiteOperativeLogin")]
	public class SiteOperativeLogin
	{
		[PrimaryKey, NotNull] public Guid     SiteOperativeLoginID { get; set; } // uniqueidentifier
		[Column,     NotNull] public Guid     SiteOperativeID { get; set; } // uniqueidentifier
		/// <summary>
		/// Type is free text of up to 50 characters and may be null. No set of allowed values is
		/// enforced here.
		/// </summary>
		[Column,     Nullable] public string   Type            { get; set; } // nvarchar(50)
		/// <summary>
		/// datetime2(7) keeps 100-nanosecond precision, which matches DateTime ticks. No time zone
		/// is stored with the value.
		/// </summary>
		[Column,     NotNull] public DateTime LogDateTime    { get; set; } // datetime2(7)
		[Column,     NotNull] public string   DeviceIdentifier { get; set; } // nvarchar(50)

		#region Associations

		/// <summary>
		/// FK_SiteOperativeLogin_References_SiteOperative
		/// </summary>
		[Association(ThisKey="SiteOperativeID", OtherKey="SiteOperativeID", CanBeNull=false)]
		public SiteOperative SiteOperative { get; set; }

		#endregion
	}
}
