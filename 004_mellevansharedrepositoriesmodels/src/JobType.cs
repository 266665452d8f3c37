/*
 * Maps each row of dbo.JobType to an object for LinqToDB reads and writes. Scalar properties hold
 * the column values, and a C# null stands for a NULL in the row. Collection associations match
 * other tables' JobTypeID to this key. Media and QxColour follow this row's own MediaID and
 * ColourID outward. Association properties are filled only when a query loads them and otherwise
 * stay null.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Binds the class to table JobType in schema dbo; changing this string repoints every query
	/// and write that uses the class.
	/// </summary>
	[Table("JobType", Schema="dbo")]
	public class JobType
	{
		/// <summary>
		/// Join key for every collection association below; it has no Identity mark, so an insert
		/// writes whatever value the object holds, which is 0 if it was never set.
		/// </summary>
		[PrimaryKey, NotNull    ] public int                       JobTypeID                       { get; set; } // int
		[Column,     Nullable   ] public string?                   Description                     { get; set; } // varchar(100)
		/// <summary>
		/// Null is a third state apart from false here, so any filter on Enabled must decide how
		/// rows left NULL are treated.
		/// </summary>
		[Column,     Nullable   ] public bool?                     Enabled                         { get; set; } // bit
		[Column,     Nullable   ] public Guid?                     ColourID                        { get; set; } // uniqueidentifier
		[Column,     Nullable   ] public Guid?                     MediaID                         { get; set; } // uniqueidentifier
		[Column,     Nullable   ] public string?                   InternalStatement               { get; set; } // varchar(2147483647)
		[Column,     Nullable   ] public string?                   ExternalStatement               { get; set; } // varchar(max)
		[Column,     Nullable   ] public int?                      AllowTimeBeforeStartDateTime    { get; set; } // int
		[Column,     Nullable   ] public int?                      AllowTimeAfterEndDateTime       { get; set; } // int
		[Column,     Nullable   ] public bool?                     IsDepotised                     { get; set; } // bit
		[Column,     Nullable   ] public string?                   JobFormSort                     { get; set; } // varchar(max)
		[Column,     Nullable   ] public bool?                     JobInteractionDisabled          { get; set; } // bit
		[Column,     Nullable   ] public int?                      JobVisibilityAfterWindow        { get; set; } // int
		[Column,     Nullable   ] public int?                      JobVisibilityBeforeWindow       { get; set; } // int
		[Column,     Nullable   ] public string?                   JobVisibilityUnit               { get; set; } // varchar(20)
		[Column,     Nullable   ] public bool?                     ShowPaymentScreen               { get; set; } // bit
		[Column,     Nullable   ] public string?                   PaymentHeaderDefinition         { get; set; } // varchar(max)
		[Column,     Nullable   ] public string?                   PaymentFooterDefinition         { get; set; } // varchar(max)
		[Column,     Nullable   ] public bool?                     RequiresAsset                   { get; set; } // bit
		/// <summary>
		/// Non-null bit: a new JobType that never sets this or EnableJobRejectPhoto writes false
		/// for both on insert.
		/// </summary>
		[Column,     NotNull    ] public bool                      JobRejectPhotoDisableFromGallery{ get; set; } // bit
		[Column,     NotNull    ] public bool                      EnableJobRejectPhoto            { get; set; } // bit

		/// <summary>
		/// CanBeNull=true makes LinqToDB left-join when this association appears in a query, so a
		/// job type with no matching rows is still returned.
		/// </summary>
		[Association(ThisKey=nameof(JobTypeID), OtherKey=nameof(DocStore.JobTypeID), CanBeNull=true)]
		public IEnumerable<DocStore>? DocStores { get; set; }

		[Association(ThisKey=nameof(JobTypeID), OtherKey=nameof(Job.JobTypeID), CanBeNull=true)]
		public IEnumerable<Job>? Jobs { get; set; }

		[Association(ThisKey=nameof(JobTypeID), OtherKey=nameof(JobTaskDefault.JobTypeID), CanBeNull=true)]
		public IEnumerable<JobTaskDefault>? JobTaskDefaults { get; set; }

		[Association(ThisKey=nameof(JobTypeID), OtherKey=nameof(QxJobFormDefault.JobTypeID), CanBeNull=true)]
		public IEnumerable<QxJobFormDefault>? QxJobFormDefaults { get; set; }

		[Association(ThisKey=nameof(JobTypeID), OtherKey=nameof(PatrolHourlyPoint.JobTypeID), CanBeNull=true)]
		public IEnumerable<PatrolHourlyPoint>? PatrolHourlyPoints { get; set; }

		#region Associations

		/// <summary>
		/// FK_JobTypeMedia1
		/// </summary>
		[Association(ThisKey=nameof(MediaID), OtherKey=nameof(Media.MediaID), CanBeNull=true)]
		public Media? Media { get; set; }

		/// <summary>
		/// FK_JobType_Colour
		/// </summary>
		[Association(ThisKey=nameof(ColourID), OtherKey=nameof(QxColour.ColourID), CanBeNull=true)]
		public QxColour? QxColour { get; set; }

		#endregion
	}
}
