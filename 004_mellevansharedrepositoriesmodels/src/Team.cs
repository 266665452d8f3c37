using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Configuration;
using LinqToDB.Data;
using LinqToDB.DataProvider;
using LinqToDB.Expressions;
using LinqToDB.Mapping;
using LinqToDB.Extensions;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// A Team represents an engineering team, which can be tied to an azure active directory group.
	/// </summary>
	[Table(Schema = "dbo", Name = "Team")]
	public class Team
	{
		/// <summary>PK for the Team to the Team table.</summary>
		[PrimaryKey, NotNull]
		public Guid TeamID { get; set; } // uniqueidentifier

		/// <summary>The description of the team.</summary>
		[Column, Nullable]
		public string TeamName { get; set; } // nvarchar(256)

		/// <summary>A short code for the Team.</summary>
		[Column, Nullable]
		public string? Code { get; set; } // nvarchar(64)

		/// <summary>The default sort order for the Job Planner view</summary>
		[Column, Nullable]
		public int? PlannerSortOrder { get; set; } // int

		#region Associations
		#region FK_Job_Team_BackReference

		/// <summary>
		/// FK_Job_Team_BackReference
		/// </summary>
		[Association(ThisKey="TeamID", OtherKey="OldTeamID", CanBeNull=true)]
		public  IEnumerable<Job> FKJobs { get; set; }
		#endregion

		#region FK_ScheduledUnit_Team_BackReference

		/// <summary>
		/// FK_ScheduledUnit_Team_BackReference
		/// </summary>
		[Association(ThisKey="TeamID", OtherKey="TeamID", CanBeNull=true)]
		public  IEnumerable<ScheduledUnit> FKScheduledUnits { get; set; }
		#endregion

		#region FK_Job_Team_BackReference

		/// <summary>
		/// FK_Job_Team_BackReference
		/// </summary>
		[Association(ThisKey="TeamID", OtherKey="TeamID", CanBeNull=true)]
		public IEnumerable<Job> Jobs { get; set; }

		#endregion

		#region FK_Patrol_Team_BackReference

		/// <summary>
		/// FK_Patrol_Team_BackReference
		/// </summary>
		[Association(ThisKey="TeamID", OtherKey="TeamID", CanBeNull=true)]
		public IEnumerable<Patrol> Patrols { get; set; }

		#endregion

		#region FK_ScheduledTemplateAssigned_Team_BackReference

		/// <summary>
		/// FK_ScheduledTemplateAssigned_Team_BackReference
		/// </summary>
		[Association(ThisKey="TeamID", OtherKey="TeamID", CanBeNull=true)]
		public  IEnumerable<ScheduledTemplateAssigned> ScheduledTemplateAssigneds { get; set; }

		#endregion

		#region  FK_ScheduledUnit_Team_BackReference

		/// <summary>
		/// FK_ScheduledUnit_Team_BackReference
		/// </summary>
		[Association(ThisKey="TeamID", OtherKey="OldTeamID", CanBeNull=true)]
		public  IEnumerable<ScheduledUnit> ScheduledUnits { get; set; }
		#endregion

		#region FK_SSOClaimDefinition_Team_BackReference

		/// <summary>
		/// FK_SSOClaimDefinition_Team_BackReference
		/// </summary>
		[Association(ThisKey="TeamID", OtherKey="TeamID", CanBeNull=true)]
		public  IEnumerable<SSOClaimDefinition> SSOClaimDefinitions { get; set; }
		#endregion

		#region FK_SSOGroupClaimDefinition_Team_BackReference

		/// <summary>
		/// FK_SSOGroupClaimDefinition_Team_BackReference
		/// </summary>
		[Association(ThisKey="TeamID", OtherKey="TeamID", CanBeNull=true)]
		public  IEnumerable<SSOGroupClaimDefinition> SSOGroupClaimDefinitions { get; set; }
		#endregion

		#region FK_TeamEngineer_Team_BackReference

		/// <summary>
		/// FK_TeamEngineer_Team_BackReference
		/// </summary>
		[Association(ThisKey="TeamID", OtherKey="TeamID", CanBeNull=true)]
		public  IEnumerable<TeamEngineer> TeamEngineers { get; set; }
		#endregion
		#endregion
	}
}
