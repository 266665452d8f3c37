/*
 * Maps dbo.DocStore, a stored document record with a description, file name, upload date and
 * Enabled flag. The content can sit in the DocumentData bytes or be referred to by BlobURI and
 * VirtualPath, and all three are nullable. Optional foreign keys tie a document to a depot, job
 * type, media item or form, each a nullable association. Scheduled work records and templates
 * refer back to it by DocStoreID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="DocStore")]
	public class DocStore
	{
		[PrimaryKey, NotNull] public Guid DocStoreID { get; set; }
		[Column, NotNull     (CanBeNull=false)] public string Description { get; set; }
		/// <summary>
		/// Non-nullable DateTime, so a value is always written; the mapping does not say which time
		/// zone it uses.
		/// </summary>
		[Column, NotNull     (CanBeNull=false)] public DateTime UploadDate { get; set; }
		/// <summary>
		/// Nullable byte array mapped as a column, so selecting whole entities pulls the full
		/// document bytes; projecting only the needed columns avoids that.
		/// </summary>
		[Column, Nullable    (CanBeNull=true)] public byte[] DocumentData { get; set; }
		[Column, NotNull     (CanBeNull=false)] public string FileName { get; set; }
		/// <summary>
		/// Unlike the other keys here this is an int, matching JobType's JobTypeID.
		/// </summary>
		[Column, Nullable    (CanBeNull=true)] public int? JobTypeID { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string BlobURI { get; set; }
		[Column, Nullable    (CanBeNull=true)] public Guid? FormID { get; set; }
		[Column, Nullable    (CanBeNull=true)] public Guid? MediaID { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string Category { get; set; }
		[Column, NotNull     (CanBeNull=false)] public bool Enabled { get; set; }
		/// <summary>
		/// Nullable like FormID and MediaID above; each optional key matches an association with
		/// CanBeNull=true, which LinqToDB turns into a left join.
		/// </summary>
		[Column, Nullable    (CanBeNull=true)] public Guid? DepotID { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string VirtualPath { get; set; }

		#region Associations

		/// <summary>
		/// FK_DocStore_axDepot
		/// </summary>
		[Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
		public AxDepot AxDepot { get; set; }

		/// <summary>
		/// FK_DocStore_JobType
		/// </summary>
		[Association(ThisKey="JobTypeID", OtherKey="JobTypeID", CanBeNull=true)]
		public JobType JobType { get; set; }

		/// <summary>
		/// FK_DocStoreMedia1
		/// </summary>
		[Association(ThisKey="MediaID", OtherKey="MediaID", CanBeNull=true)]
		public Media Media { get; set; }

		/// <summary>
		/// FK_DocStore_Form
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public QxForm QxForm { get; set; }

		/// <summary>
		/// ScheduledWorkDocStore.FK_ScheduledWorkDocStore_DocStore
		/// </summary>
		[Association(ThisKey="DocStoreID", OtherKey="DocStoreID", CanBeNull=true)]
		public IEnumerable<ScheduledWorkDocStore> ScheduledWorkDocStores { get; set; }

		/// <summary>
		/// ScheduledWorkDocStoreTemplate.FK_ScheduledWorkDocStoreTemplate_DocStore
		/// </summary>
		[Association(ThisKey="DocStoreID", OtherKey="DocStoreID", CanBeNull=true)]
		public IEnumerable<ScheduledWorkDocStoreTemplate> ScheduledWorkDocStoreTemplates { get; set; }

		#endregion
	}
}
