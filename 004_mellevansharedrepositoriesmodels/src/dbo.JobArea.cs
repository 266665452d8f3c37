/*
 * Maps the dbo.JobArea lookup table, with back-references to the JobCategory and Job rows that
 * carry its JobAreaID.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("JobArea", Schema="dbo")]
	public class JobArea
	{
		[PrimaryKey, NotNull] public System.Guid JobAreaID { get; set; } // uniqueidentifier
		/// <summary>
		/// This column is nullable, so an area may exist without a name.
		/// </summary>
		[Column,     Nullable] public string     AreaName  { get; set; } // varchar(50)
		/// <summary>
		/// Maps a SQL bit; the back-references do not filter on it, so disabled areas still reach
		/// their categories and jobs.
		/// </summary>
		[Column,     NotNull] public System.Boolean  Enabled   { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_JobCategory_JobArea backreference
		/// </summary>
		[Association(ThisKey="JobAreaID", OtherKey="JobAreaID", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<mellevan.shared.repositories.models.JobCategory> JobCategories { get; set; } // FK_JobCategory_JobArea

		/// <summary>
		/// FK_Job_JobArea backreference
		/// </summary>
		[Association(ThisKey="JobAreaID", OtherKey="JobAreaID", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<mellevan.shared.repositories.models.Job> Jobs { get; set; } // FK_Job_JobArea

		#endregion
	}
}
