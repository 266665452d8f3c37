/*
 * Maps the dbo.JobEditAfterCompletionJobEntityField lookup table (an int key with a description)
 * and a back-reference to log rows.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("JobEditAfterCompletionJobEntityField", Schema="dbo")]
	public class JobEditAfterCompletionJobEntityField
	{
		/// <summary>
		/// Log rows join to this key through their JobEntityFieldID column, and since there is no
		/// Identity attribute, the caller chooses the number.
		/// </summary>
		[PrimaryKey, NotNull] public int    FieldID     { get; set; } // int
		[Column,     NotNull] public string Description { get; set; } // varchar(100)

		#region Associations

		/// <summary>
		/// FK_JobEditAfterCompletionLog_JobEditAfterCompletionJobEntityField backreference
		/// </summary>
		[Association(ThisKey="FieldID", OtherKey="JobEntityFieldID", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<mellevan.shared.repositories.models.JobEditAfterCompletionLog> JobEditAfterCompletionLogs { get; set; } // FK_JobEditAfterCompletionLog_JobEditAfterCompletionJobEntityField

		#endregion
	}
}
