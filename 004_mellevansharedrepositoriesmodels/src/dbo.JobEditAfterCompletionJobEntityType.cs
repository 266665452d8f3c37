/*
 * Maps the dbo.JobEditAfterCompletionJobEntityType lookup table (an int key with a description)
 * and a back-reference to the log rows that hold the same JobEntityTypeID.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("JobEditAfterCompletionJobEntityType", Schema="dbo")]
	public class JobEditAfterCompletionJobEntityType
	{
		/// <summary>
		/// No Identity attribute is set, so inserts use whatever int is set on this property.
		/// </summary>
		[PrimaryKey, NotNull] public int    JobEntityTypeID { get; set; } // int
		[Column,     NotNull] public string Description     { get; set; } // varchar(100)

		#region Associations

		/// <summary>
		/// FK_JobEditAfterCompletionLog_JobEditAfterCompletionJobEntityType backreference
		/// </summary>
		[Association(ThisKey="JobEntityTypeID", OtherKey="JobEntityTypeID", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<mellevan.shared.repositories.models.JobEditAfterCompletionLog> JobEditAfterCompletionLogs { get; set; } // FK_JobEditAfterCompletionLog_JobEditAfterCompletionJobEntityType

		#endregion
	}
}
