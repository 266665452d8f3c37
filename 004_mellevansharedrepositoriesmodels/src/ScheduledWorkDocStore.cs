/*
 * Maps dbo.ScheduledWorkDocStore rows, each attaching one required DocStore to one ScheduledWork.
 * A row also holds an optional open time, an optional EstimatedReadTimeMinutes and an optional
 * link to a ScheduledWorkDocStoreTemplate.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("ScheduledWorkDocStore", Schema="dbo")]
	public class ScheduledWorkDocStore
	{
		/// <summary>
		/// Serves as both primary key and foreign key to ScheduledWork, so each work item has at
		/// most one row here.
		/// </summary>
		[PrimaryKey, NotNull ] public Guid      ScheduledWorkID           { get; set; } // uniqueidentifier
		/// <summary>
		/// Joins to ScheduledWorkDocStoreTemplate rather than to ScheduledWorkTemplate, even though
		/// both use this column name as their key.
		/// </summary>
		[Column,     Nullable] public Guid?     ScheduledWorkTemplateID   { get; set; } // uniqueidentifier
		[Column,     NotNull ] public Guid      DocStoreID                { get; set; } // uniqueidentifier
		[Column,     Nullable] public DateTime? OpenDateTime              { get; set; } // datetime2(7)
		[Column,     Nullable] public int?      EstimatedReadTimeMinutes  { get; set; } // int

		#region Associations

		/// <summary>
		/// FK_ScheduledWorkDocStore_DocStore
		/// </summary>
		[Association(ThisKey="DocStoreID", OtherKey="DocStoreID", CanBeNull=false)]
		public DocStore? DocStore { get; set; }

		/// <summary>
		/// FK_ScheduledWorkDocStore_ScheduledWork
		/// </summary>
		[Association(ThisKey="ScheduledWorkID", OtherKey="ScheduledWorkID", CanBeNull=false)]
		public ScheduledWork? ScheduledWork { get; set; }

		/// <summary>
		/// FK_ScheduledWorkDocStore_ScheduledWorkDocStoreTemplate
		/// </summary>
		[Association(ThisKey="ScheduledWorkTemplateID", OtherKey="ScheduledWorkTemplateID", CanBeNull=true)]
		public ScheduledWorkDocStoreTemplate? ScheduledWorkDocStoreTemplate { get; set; }

		#endregion
	}
}
