/*
 * Maps dbo.Engineer, one engineer with a name, mobile number, type, one custom field and an
 * optional rate category. Three required flags and one nullable subcontractor flag mark the
 * engineer's state. Most associations are collections keyed on EngineerID, pointing to leave,
 * skill sets, jobs, job engineers, expenses, timesheets, PDA users, site operatives, teams and
 * notifications. RateCategory is the only single-valued association and is optional.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="Engineer")]
	public class Engineer
	{
		/// <summary>
		/// EngineerID is the key that every collection association below joins on as ThisKey.
		/// </summary>
		[PrimaryKey, NotNull] public Guid EngineerID { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string EngineerName { get; set; }
		/// <summary>
		/// Nullable bool, so an engineer can be neither marked as a subcontractor nor marked as not
		/// one; filters must handle null on purpose.
		/// </summary>
		[Column, Nullable    (CanBeNull=true)] public bool? IsSubContractor { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string MobileNo { get; set; }
		/// <summary>
		/// Active and VisibleOnCreateJob are separate required flags, so an engineer can be active
		/// but hidden from job creation, or the reverse.
		/// </summary>
		[Column, NotNull     (CanBeNull=false)] public bool Active { get; set; }
		[Column, NotNull     (CanBeNull=false)] public bool IsTalrotroFMUser { get; set; }
		[Column, NotNull     (CanBeNull=false)] public bool VisibleOnCreateJob { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string Type { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string Custom1 { get; set; }
		/// <summary>
		/// Nullable key into RateCategory; the association is CanBeNull=true, so engineers with no
		/// category are kept in joined queries.
		/// </summary>
		[Column, Nullable    (CanBeNull=true)] public Guid? RateCategoryID { get; set; }

		#region Associations

		/// <summary>
		/// EngineerLeave.FK_EngineerLeave_Engineer
		/// </summary>
		[Association(ThisKey="EngineerID", OtherKey="EngineerID", CanBeNull=true)]
		public IEnumerable<EngineerLeave> EngineerLeaves { get; set; }

		/// <summary>
		/// EngineerSkillSet.FK_EngineerSkillSet_Engineer
		/// </summary>
		[Association(ThisKey="EngineerID", OtherKey="EngineerID", CanBeNull=true)]
		public IEnumerable<EngineerSkillSet> EngineerSkillSets { get; set; }

		/// <summary>
		/// JobEngineer.FK_JobEngineer_Engineer
		/// </summary>
		[Association(ThisKey="EngineerID", OtherKey="EngineerID", CanBeNull=true)]
		public IEnumerable<JobEngineer> JobEngineers { get; set; }

		/// <summary>
		/// JobExpense.FK_JobExpense_Engineer
		/// </summary>
		[Association(ThisKey="EngineerID", OtherKey="EngineerID", CanBeNull=true)]
		public IEnumerable<JobExpense> JobExpenses { get; set; }

		/// <summary>
		/// Job.FK_Job_EngineerID_Engineer
		/// </summary>
		[Association(ThisKey="EngineerID", OtherKey="EngineerID", CanBeNull=true)]
		public IEnumerable<Job> Jobs { get; set; }

		/// <summary>
		/// JobTimeSheet.FK_JobTimeSheet_Engineer
		/// </summary>
		[Association(ThisKey="EngineerID", OtherKey="EngineerID", CanBeNull=true)]
		public IEnumerable<JobTimeSheet> JobTimeSheets { get; set; }

		/// <summary>
		/// PDAUser.FK__PDAUser__Enginee__758DD7FA
		/// </summary>
		[Association(ThisKey="EngineerID", OtherKey="EngineerID", CanBeNull=true)]
		public IEnumerable<PDAUser> PDAUsers { get; set; }

		/// <summary>
		/// FK_Engineer_RateCategory
		/// </summary>
		[Association(ThisKey="RateCategoryID", OtherKey="RateCategoryID", CanBeNull=true)]
		public RateCategory RateCategory { get; set; }

		/// <summary>
		/// SiteOperative.FK_SiteOperative_Engineer
		/// </summary>
		[Association(ThisKey="EngineerID", OtherKey="EngineerID", CanBeNull=true)]
		public IEnumerable<SiteOperative> SiteOperatives { get; set; }

		/// <summary>
		/// TeamEngineer.FK_TeamEngineer_Engineer
		/// </summary>
		[Association(ThisKey="EngineerID", OtherKey="EngineerID", CanBeNull=true)]
		public IEnumerable<TeamEngineer> TeamEngineers { get; set; }

		/// <summary>
		/// UserNotification.FK_UserNotification_Engineer
		/// </summary>
		[Association(ThisKey="EngineerID", OtherKey="EngineerID", CanBeNull=true)]
		public IEnumerable<UserNotification> UserNotifications { get; set; }

		#endregion
	}
}
