/*
 * Maps rows of dbo.JobBlobConfiguration for linq2db: a Guid key, three optional text columns of up
 * to 500 characters, and a back-reference to the WebUserPermission rows whose
 * JobBlobConfigurationID equals this key.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("JobBlobConfiguration", Schema="dbo")]
	public class JobBlobConfiguration
	{
		/// <summary>
		/// No Identity attribute is set, so linq2db inserts whatever Guid the caller assigns here.
		/// </summary>
		[PrimaryKey, NotNull] public System.Guid JobBlobConfigurationID   { get; set; } // uniqueidentifier
		[Column,     Nullable] public string     TooltipTemplateBlobUri       { get; set; } // varchar(500)
		[Column,     Nullable] public string     JobSchedulerTemplateBlobUri       { get; set; } // varchar(500)
		[Column,     Nullable] public string     Description       { get; set; } // varchar(500)

		#region Associations

		/// <summary>
		/// FK_WebUserPermission_JobBlobConfiguration backreference
		/// </summary>
		[Association(ThisKey="JobBlobConfigurationID", OtherKey="JobBlobConfigurationID", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<mellevan.shared.repositories.models.WebUserPermission> WebUserPermissions { get; set; } // FK_WebUserPermission_JobBlobConfiguration

		#endregion
	}
}
