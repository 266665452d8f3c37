/*
 * Maps an operative at a site under an engineer. Each row needs a SiteID and an EngineerID, and
 * both associations use CanBeNull=false, so LinqToDB inner-joins them. The other associations are
 * reverse collections over tables that hold this operative's key. Through them a query can reach
 * jobs, expenses, journals, time sheets, audits, assets and login records from one operative.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Table [dbo].[SiteOperative].
	/// </summary>
	[Table(Schema="dbo", Name="SiteOperative")]
	public class SiteOperative
	{
		/// <summary>
		/// Every reverse collection below joins on this primary key value.
		/// </summary>
		[PrimaryKey, NotNull] public Guid     SiteOperativeID { get; set; } // uniqueidentifier
		[Column,     NotNull] public Guid     SiteID          { get; set; } // uniqueidentifier
		[Column,     NotNull] public Guid     EngineerID      { get; set; } // uniqueidentifier
		[Column,     NotNull] public string   OperativeName   { get; set; } // nvarchar(100)
		/// <summary>
		/// Initials are required and capped at four characters by the nvarchar(4) column.
		/// </summary>
		[Column,     NotNull] public string   OperativeInitials { get; set; } // nvarchar(4)
		/// <summary>
		/// The password is nullable, so an operative row can exist without one.
		/// </summary>
		[Column,     Nullable] public string   Password        { get; set; } // nvarchar(30)

		#region Associations

		/// <summary>
		/// CanBeNull=true on these collections lets LinqToDB use left joins, so an operative with
		/// no matching rows still appears in results.
		/// </summary>
		[Association(ThisKey="SiteOperativeID", OtherKey="SiteOperativeID", CanBeNull=true)]
		public IEnumerable<AxAdHocAsset> AxAdHocAssets { get; set; }

		[Association(ThisKey="SiteOperativeID", OtherKey="SiteOperativeID", CanBeNull=true)]
		public IEnumerable<AxAssetJournal> AxAssetJournals { get; set; }

		/// <summary>
		/// FK_SiteOperative_References_Engineer
		/// </summary>
		[Association(ThisKey="EngineerID", OtherKey="EngineerID", CanBeNull=false)]
		public Engineer Engineer { get; set; }

		/// <summary>
		/// FKJobs through FKJobs4 and Jobs all return Job rows but join on different Job columns.
		/// FKJobs matches SiteOperativeID, FKJobs1 matches CompleteSiteOperativeID, FKJobs2
		/// RejectSiteOperativeID, FKJobs3 ArrivalSiteOperativeID and FKJobs4 AcceptSiteOperativeID.
		/// One job can therefore appear in several of them.
		/// </summary>
		[Association(ThisKey="SiteOperativeID", OtherKey="SiteOperativeID", CanBeNull=true)]
		public IEnumerable<Job> FKJobs { get; set; }

		[Association(ThisKey="SiteOperativeID", OtherKey="CompleteSiteOperativeID", CanBeNull=true)]
		public IEnumerable<Job> FKJobs1 { get; set; }

		[Association(ThisKey="SiteOperativeID", OtherKey="RejectSiteOperativeID", CanBeNull=true)]
		public IEnumerable<Job> FKJobs2 { get; set; }

		[Association(ThisKey="SiteOperativeID", OtherKey="ArrivalSiteOperativeID", CanBeNull=true)]
		public IEnumerable<Job> FKJobs3 { get; set; }

		[Association(ThisKey="SiteOperativeID", OtherKey="AcceptSiteOperativeID", CanBeNull=true)]
		public IEnumerable<Job> FKJobs4 { get; set; }

		[Association(ThisKey="SiteOperativeID", OtherKey="SiteOperativeID", CanBeNull=true)]
		public IEnumerable<JobExpense> JobExpenses { get; set; }

		[Association(ThisKey="SiteOperativeID", OtherKey="SiteOperativeID", CanBeNull=true)]
		public IEnumerable<JobJournal> JobJournals { get; set; }

		/// <summary>
		/// Despite its plain name, Jobs joins on CreatedBySiteOperativeID, not on
		/// Job.SiteOperativeID, which is FKJobs.
		/// </summary>
		[Association(ThisKey="SiteOperativeID", OtherKey="CreatedBySiteOperativeID", CanBeNull=true)]
		public IEnumerable<Job> Jobs { get; set; }

		[Association(ThisKey="SiteOperativeID", OtherKey="SiteOperativeID", CanBeNull=true)]
		public IEnumerable<JobTimeSheet> JobTimeSheets { get; set; }

		[Association(ThisKey="SiteOperativeID", OtherKey="SiteOperativeID", CanBeNull=true)]
		public IEnumerable<QxAudit> QxAudits { get; set; }

		/// <summary>
		/// FK_SiteOperative_References_Site
		/// </summary>
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=false)]
		public Site Site { get; set; }

		/// <summary>
		/// FK_SiteOperativeLogin_References_SiteOperative
		/// </summary>
		[Association(ThisKey="SiteOperativeID", OtherKey="SiteOperativeID", CanBeNull=true)]
		public IEnumerable<SiteOperativeLogin> SiteOperativeLogins { get; set; }

		#endregion
	}
}
