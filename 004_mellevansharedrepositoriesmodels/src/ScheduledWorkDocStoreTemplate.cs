/*
 * Maps dbo.ScheduledWorkDocStoreTemplate rows, each linking one ScheduledWorkTemplate to one
 * required DocStore. ScheduledWorkDocStores gathers the per-work rows that point back to this
 * template.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("ScheduledWorkDocStoreTemplate", Schema="dbo")]
	public class ScheduledWorkDocStoreTemplate
	{
		/// <summary>
		/// Serves as both primary key and foreign key to ScheduledWorkTemplate, so a work template
		/// has at most one row here.
		/// </summary>
		[PrimaryKey, NotNull   ] public Guid     ScheduledWorkTemplateID { get; set; } // uniqueidentifier
		[Column,     NotNull   ] public Guid     DocStoreID              { get; set; } // uniqueidentifier
		/// <summary>
		/// SkipOnInsert and SkipOnUpdate leave both period columns out of writes.
		/// ScheduledWorkDocStoreTemplateHistory repeats these columns without the flags.
		/// </summary>
		[Column(SkipOnInsert=true, SkipOnUpdate=true), NotNull] public DateTime      SysStartTime            { get; set; } // datetime2(7)
		[Column(SkipOnInsert=true, SkipOnUpdate=true), NotNull] public DateTime      SysEndTime              { get; set; } // datetime2(7)

		#region Associations

		/// <summary>
		/// FK_ScheduledWorkDocStoreTemplate_DocStore
		/// </summary>
		[Association(ThisKey="DocStoreID", OtherKey="DocStoreID", CanBeNull=false)]
		public DocStore? DocStore { get; set; }

		/// <summary>
		/// ScheduledWorkDocStore.FK_ScheduledWorkDocStore_ScheduledWorkDocStoreTemplate_BackReference
		/// </summary>
		[Association(ThisKey="ScheduledWorkTemplateID", OtherKey="ScheduledWorkTemplateID", CanBeNull=true)]
		public IEnumerable<ScheduledWorkDocStore>? ScheduledWorkDocStores { get; set; }

		/// <summary>
		/// FK_ScheduledWorkDocStoreTemplate_ScheduledWorkTemplate
		/// </summary>
		[Association(ThisKey="ScheduledWorkTemplateID", OtherKey="ScheduledWorkTemplateID", CanBeNull=false)]
		public ScheduledWorkTemplate? ScheduledWorkTemplate { get; set; }

		#endregion
	}
}
