/*
 * Maps dbo.Site_Recode, a per-site row of nullable bit flags, each paired with an email column of
 * up to 100 characters, plus an optional square footage. SiteID is the primary key, so a site has
 * at most one such row. PDAUsers collects the PDAUser rows whose RecodeID equals that SiteID.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Table [dbo].[Site_Recode].
	/// </summary>
	[Table(Schema="dbo", Name="Site_Recode")]
	public class SiteRecode
	{
		[PrimaryKey, NotNull] public Guid  SiteID             { get; set; } // uniqueidentifier
		/// <summary>
		/// The flags are bool?, so each can be true, false or null, and a null flag must be handled
		/// apart from false.
		/// </summary>
		[Column,     Nullable] public bool? Battery            { get; set; } // bit
		[Column,     Nullable] public bool? HKNotSignedOn      { get; set; } // bit
		[Column,     Nullable] public bool? IncidentNoInjury   { get; set; } // bit
		[Column,     Nullable] public bool? IncidentInjury     { get; set; } // bit
		[Column,     Nullable] public bool? HKEndOfDay         { get; set; } // bit
		[Column,     Nullable] public int?  SquareFootage      { get; set; } // int
		/// <summary>
		/// Each flag has a same-named email column, for example Battery with BatteryEmail. The
		/// pairing is by name only, and no code here links them.
		/// </summary>
		[Column,     Nullable] public string BatteryEmail       { get; set; } // nvarchar(100)
		[Column,     Nullable] public string HKNotSignedOnEmail { get; set; } // nvarchar(100)
		[Column,     Nullable] public string IncidentNoInjuryEmail { get; set; } // nvarchar(100)
		[Column,     Nullable] public string IncidentInjuryEmail { get; set; } // nvarchar(100)
		[Column,     Nullable] public string HKEndOfDayEmail   { get; set; } // nvarchar(100)

		#region Associations

		/// <summary>
		/// The join runs from SiteID here to RecodeID on PDAUser, not to a SiteID column there.
		/// </summary>
		[Association(ThisKey="SiteID", OtherKey="RecodeID", CanBeNull=true)]
		public IEnumerable<PDAUser> PDAUsers { get; set; }

		#endregion
	}
}
