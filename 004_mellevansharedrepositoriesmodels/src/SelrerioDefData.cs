/*
 * Maps one selrerioDefData row for LinqToDB: the value of one SelrerioDef for one Job. Both keys
 * are NotNull and both associations are marked CanBeNull = false, so LinqToDB joins them as inner
 * joins.
 */
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;
using System;

namespace mellevan.shared.repositories.models
{
	[Table(Schema = @"dbo", Name = @"selrerioDefData")]
	public class SelrerioDefData : IJobRequiredChildEntity
	{
		/// <summary>
		/// The database column names start lower-case, so each Column attribute maps its property
		/// to the column name explicitly.
		/// </summary>
		[Column("selrerioDefDataID"), PrimaryKey, NotNull] public Guid SelrerioDefDataID { get; set; } // uniqueidentifier
		[Column("selrerioDefID"    ),             NotNull] public Guid SelrerioDefID     { get; set; } // uniqueidentifier
		[Column,                              NotNull] public Guid JobID         { get; set; } // uniqueidentifier
		/// <summary>
		/// Nullable, so a row may link a definition to a Job without holding any value.
		/// </summary>
		[Column,                             Nullable] public string CurrentValue { get;set; }

		#region Associations

		/// <summary>
		/// FK_selrerioDefData_Job
		/// </summary>
		[Association(ThisKey = "JobID", OtherKey = "JobID", CanBeNull = false)]
		public Job Job { get; set; }

		/// <summary>
		/// FK_selrerioDefData_selrerioDef
		/// </summary>
		[Association(ThisKey = "SelrerioDefID", OtherKey = "SelrerioDefID", CanBeNull = false)]
		public SelrerioDef SelrerioDef { get; set; }

		#endregion
	}
}
