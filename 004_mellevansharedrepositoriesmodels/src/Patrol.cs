/*
 * Maps dbo.Patrol rows: a named patrol for a customer, site, contract and SLA across a date range,
 * with an enabled flag and an optional team, PDA user and job status. Its associations reach those
 * parent rows through their ids, plus the hourly points that refer back through PatrolID.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Database       : mellevan
	/// Schema         : dbo
	/// Table          : Patrol
	/// </summary>
	[Table("Patrol", Schema=@"dbo")]
	public class Patrol
	{
		[PrimaryKey, NotNull ] public Guid     PatrolID     { get; set; } // uniqueidentifier
		[Column,     NotNull ] public string   PatrolName   { get; set; } // nvarchar(50)
		/// <summary>
		/// CustomerID, SiteID, ContractID and SLAID are required Guids whose associations declare
		/// CanBeNull=false. Navigating any of them in a query therefore yields an inner join that
		/// drops patrols with no matching row.
		/// </summary>
		[Column,     NotNull ] public Guid     CustomerID   { get; set; } // uniqueidentifier
		[Column,     NotNull ] public Guid     SiteID       { get; set; } // uniqueidentifier
		[Column,     NotNull ] public Guid     ContractID   { get; set; } // uniqueidentifier
		[Column,     NotNull ] public Guid     SLAID        { get; set; } // uniqueidentifier
		/// <summary>
		/// Start and end are non-nullable DateTime values, and the mapping does not check that
		/// StartDate comes before EndDate.
		/// </summary>
		[Column,     NotNull ] public DateTime StartDate    { get; set; } // datetime
		[Column,     NotNull ] public DateTime EndDate      { get; set; } // datetime
		[Column,     NotNull ] public bool     Enabled      { get; set; } // bit
		/// <summary>
		/// TeamID and PDAUserID are nullable and their associations declare CanBeNull=true, so
		/// navigating them makes a left join. JobStatusID has no association declared in this
		/// class.
		/// </summary>
		[Column,     Nullable] public Guid?    TeamID       { get; set; } // uniqueidentifier
		[Column,     Nullable] public string   PDAUserID    { get; set; } // nvarchar(50)
		[Column,     Nullable] public int?     JobStatusID  { get; set; } // int

		#region Associations

		/// <summary>
		/// FK_Patrol_Contract
		/// </summary>
		[Association(ThisKey="ContractID", OtherKey="ContractID", CanBeNull=false)]
		public Contract Contract { get; set; }

		/// <summary>
		/// FK_Patrol_Customer
		/// </summary>
		[Association(ThisKey="CustomerID", OtherKey="CustomerID", CanBeNull=false)]
		public Customer Customer { get; set; }

		/// <summary>
		/// FK_PatrolHourlyPoint_Patrol_BackReference
		/// </summary>
		[Association(ThisKey="PatrolID", OtherKey="PatrolID", CanBeNull=true)]
		public IEnumerable<PatrolHourlyPoint> PatrolHourlyPoints { get; set; }

		/// <summary>
		/// FK_Patrol_PDAUser
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
		public PDAUser PDAUser { get; set; }

		/// <summary>
		/// FK_Patrol_Site
		/// </summary>
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=false)]
		public Site Site { get; set; }

		/// <summary>
		/// FK_Patrol_SLA
		/// </summary>
		[Association(ThisKey="SLAID", OtherKey="SLAID", CanBeNull=false)]
		public SLA SLA { get; set; }

		/// <summary>
		/// FK_Patrol_Team
		/// </summary>
		[Association(ThisKey="TeamID", OtherKey="TeamID", CanBeNull=true)]
		public Team Team { get; set; }

		#endregion
	}
}
