/*
 * Maps the dbo.JobEngineerRole lookup table (an int key with a description) and a back-reference
 * to JobEngineer rows.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("JobEngineerRole", Schema="dbo")]
	public class JobEngineerRole
	{
		/// <summary>
		/// No Identity attribute is set, so the caller sets this value on insert; JobEngineer rows
		/// match it through their JobEngineerRoleID.
		/// </summary>
		[PrimaryKey, NotNull] public int    JobEngineerRoleID { get; set; } // int
		[Column,     NotNull] public string Description      { get; set; } // nvarchar(100)

		#region Associations

		/// <summary>
		/// FK_JobEngineer_JobEngineerRole backreference
		/// </summary>
		[Association(ThisKey="JobEngineerRoleID", OtherKey="JobEngineerRoleID", CanBeNull=true)]
		public System.Collections.Generic.IEnumerable<mellevan.shared.repositories.models.JobEngineer> JobEngineers { get; set; } // FK_JobEngineer_JobEngineerRole

		#endregion
	}
}
