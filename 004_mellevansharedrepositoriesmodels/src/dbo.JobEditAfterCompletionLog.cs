/*
 * Maps dbo.JobEditAfterCompletionLog, one row per recorded change: which entity type and field,
 * which web user, the entity's ID, the old and new text values and the time. Its three
 * associations, to the field and type lookups and to WebUser, use CanBeNull=false, so linq2db
 * builds inner joins. A query through them returns only logs whose keys all match existing rows.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("JobEditAfterCompletionLog", Schema="dbo")]
	public class JobEditAfterCompletionLog
	{
		[PrimaryKey, NotNull] public System.Guid    JobEditAfterCompletionLogID { get; set; } // uniqueidentifier
		[Column,     NotNull] public int            JobEntityTypeID             { get; set; } // int
		/// <summary>
		/// This column joins to JobEditAfterCompletionJobEntityField.FieldID, a column with a
		/// different name.
		/// </summary>
		[Column,     NotNull] public int            JobEntityFieldID            { get; set; } // int
		[Column,     NotNull] public System.Guid    WebUserID                   { get; set; } // uniqueidentifier
		/// <summary>
		/// No association is declared, so this mapping does not say which table the Guid refers to.
		/// </summary>
		[Column,     NotNull] public System.Guid    EntityID                    { get; set; } // uniqueidentifier
		/// <summary>
		/// Both values are stored as text of up to 1000 characters whatever the field's type, and
		/// either may be null.
		/// </summary>
		[Column,     Nullable] public string         OldVal                      { get; set; } // varchar(1000)
		[Column,     Nullable] public string         NewVal                      { get; set; } // varchar(1000)
		[Column,     NotNull] public System.DateTime DateTimeModified            { get; set; } // datetime
		[Column,     Nullable] public System.Guid?  JobID                       { get; set; } // uniqueidentifier

		#region Associations

		/// <summary>
		/// FK_JobEditAfterCompletionLog_JobEditAfterCompletionJobEntityField
		/// </summary>
		[Association(ThisKey="JobEntityFieldID", OtherKey="FieldID", CanBeNull=false)]
		public mellevan.shared.repositories.models.JobEditAfterCompletionJobEntityField JobEditAfterCompletionJobEntityField { get; set; } // FK_JobEditAfterCompletionLog_JobEditAfterCompletionJobEntityField

		/// <summary>
		/// FK_JobEditAfterCompletionLog_JobEditAfterCompletionJobEntityType
		/// </summary>
		[Association(ThisKey="JobEntityTypeID", OtherKey="JobEntityTypeID", CanBeNull=false)]
		public mellevan.shared.repositories.models.JobEditAfterCompletionJobEntityType JobEditAfterCompletionJobEntityType { get; set; } // FK_JobEditAfterCompletionLog_JobEditAfterCompletionJobEntityType

		/// <summary>
		/// FK_JobEditAfterCompletionLog_WebUser
		/// </summary>
		[Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull=false)]
		public mellevan.shared.repositories.models.WebUser WebUser { get; set; } // FK_JobEditAfterCompletionLog_WebUser

		#endregion
	}
}
