/*
 * Maps dbo.ScheduledWork rows. Each work item has a description and Pass and Required flags,
 * belongs to exactly one ScheduledUnit, and may link to a ScheduledWorkTemplate.
 * ScheduledWorkDocStore is a single object rather than a collection because that table's primary
 * key is this same ScheduledWorkID.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("ScheduledWork", Schema="dbo")]
	public class ScheduledWork
	{
		[PrimaryKey, NotNull  ] public Guid    ScheduledWorkID         { get; set; } // uniqueidentifier
		/// <summary>
		/// Required, with a CanBeNull=false association, so navigating to the owning ScheduledUnit
		/// is an inner join.
		/// </summary>
		[Column,     NotNull  ] public Guid    ScheduledUnitID         { get; set; } // uniqueidentifier
		/// <summary>
		/// Nullable, so a work item need not come from a template, and navigation to one uses an
		/// outer join.
		/// </summary>
		[Column,     Nullable ] public Guid?   ScheduledWorkTemplateID { get; set; } // uniqueidentifier
		[Column,     NotNull  ] public bool    Pass                    { get; set; } // bit
		[Column,     NotNull  ] public bool    Required                { get; set; } // bit
		[Column,     NotNull  ] public string  WorkDescription         { get; set; } // varchar(255)

		#region Associations

		/// <summary>
		/// FK_ScheduledWork_ScheduledUnit
		/// </summary>
		[Association(ThisKey="ScheduledUnitID", OtherKey="ScheduledUnitID", CanBeNull=false)]
		public ScheduledUnit? ScheduledUnit { get; set; }

		/// <summary>
		/// FK_ScheduledWorkDocStore_ScheduledWork_BackReference
		/// </summary>
		[Association(ThisKey="ScheduledWorkID", OtherKey="ScheduledWorkID", CanBeNull=true)]
		public ScheduledWorkDocStore? ScheduledWorkDocStore { get; set; }

		/// <summary>
		/// FK_ScheduledWork_ScheduledWorkTemplate
		/// </summary>
		[Association(ThisKey="ScheduledWorkTemplateID", OtherKey="ScheduledWorkTemplateID", CanBeNull=true)]
		public ScheduledWorkTemplate? ScheduledWorkTemplate { get; set; }

		#endregion
	}
}
