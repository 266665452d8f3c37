/*
 * Maps dbo.JobCategory, where each category belongs to one JobArea and is referenced by JobIssue
 * and Job rows.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("JobCategory", Schema="dbo")]
	public class JobCategory
	{
		/// <summary>
		/// This key is the join value for both back-references, to the JobIssue and Job rows with
		/// the same JobCategoryID.
		/// </summary>
		[PrimaryKey, NotNull] public System.Guid JobCategoryID { get; set; } // uniqueidentifier
		/// <summary>
		/// This Guid is required, and the JobArea association is declared with CanBeNull=false, so
		/// linq2db uses an inner join. Any query that touches JobArea therefore drops a category
		/// whose JobAreaID matches no area row.
		/// </summary>
		[Column,     NotNull] public System.Guid JobAreaID     { get; set; } // uniqueidentifier
		[Column,     Nullable] public string     CategoryName  { get; set; } // varchar(50)
		[Column,     NotNull] public System.Boolean  Enabled       { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_JobCategory_JobArea
		/// </summary>
		[Association(ThisKey="JobAreaID", OtherKey="JobAreaID", CanBeNull=false)]
		public mellevan.shared.repositories.models.JobArea JobArea { get; set; } // FK_JobCategory_JobArea

		/// <summary>
		/// FK_JobIssue_JobCategory backreference
		/// </summary>
		[Association(ThisKey="JobCategoryID", OtherKey="JobCategoryID", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<mellevan.shared.repositories.models.JobIssue> JobIssues { get; set; } // FK_JobIssue_JobCategory

		/// <summary>
		/// FK_Job_JobCategory backreference
		/// </summary>
		[Association(ThisKey="JobCategoryID", OtherKey="JobCategoryID", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<mellevan.shared.repositories.models.Job> Jobs { get; set; } // FK_Job_JobCategory

		#endregion
	}
}
