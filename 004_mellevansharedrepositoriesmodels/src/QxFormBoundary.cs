/*
 * Maps one row of dbo.qxFormBoundary for LINQ to DB: a named boundary with an optional score
 * range, linked to one form through FormID and one colour through Colour. FormBoundaryID is the
 * join key for the follow-up action, audit boundary and criteria collections that point at it.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="qxFormBoundary")]
	public class QxFormBoundary
	{
		[PrimaryKey, NotNull    ] public Guid    FormBoundaryID  { get; set; } // uniqueidentifier
		[Column, Nullable       ] public string? BoundaryName    { get; set; } // varchar(250)
		[Column, Nullable       ] public bool?   ConsideredPass  { get; set; } // bit
		/// <summary>
		/// FormID is the ThisKey of the QxForm association and the column that
		/// QxForm.QxFormBoundaries matches against its own FormID.
		/// </summary>
		[Column, Nullable       ] public Guid?   FormID          { get; set; } // uniqueidentifier
		[Column, Nullable       ] public bool?   IsInternal      { get; set; } // bit
		[Column, Nullable       ] public string? RecipientEmail  { get; set; } // varchar(100)
		/// <summary>
		/// Colour holds a Guid, not a colour value. It is the ThisKey of the QxColour association
		/// and the column that QxColour.QxFormBoundaries joins on.
		/// </summary>
		[Column, Nullable       ] public Guid?   Colour          { get; set; } // uniqueidentifier
		/// <summary>
		/// MinScore and MaxScore are independent nullable doubles. Nothing here requires MinScore
		/// &lt;= MaxScore or both to be set, so code testing a score against this range must handle
		/// a missing end.
		/// </summary>
		[Column, Nullable       ] public double? MinScore        { get; set; } // float(53)
		[Column, Nullable       ] public double? MaxScore        { get; set; } // float(53)
		[Column, Nullable       ] public bool?   CreateFollowUp  { get; set; } // bit
		/// <summary>
		/// Active is non-nullable, so a new instance is false and is inserted as inactive unless
		/// set.
		/// </summary>
		[Column, NotNull        ] public bool    Active          { get; set; } // bit
		[Column, Nullable       ] public string? Custom1         { get; set; } // varchar(100)
		[Column, Nullable       ] public string? Custom2         { get; set; } // varchar(50)
		[Column, Nullable       ] public string? Custom3         { get; set; } // varchar(50)
		[Column, Nullable       ] public string? ImageURI        { get; set; } // varchar(200)
		[Column, Nullable       ] public string? ImageThumbnailURI { get; set; } // varchar(200)

		#region Associations

		/// <summary>
		/// FK_FollowUpAction_qxFormBoundary_BackReference
		/// </summary>
		[Association(ThisKey="FormBoundaryID", OtherKey="FormBoundaryID", CanBeNull=true)]
		public IEnumerable<FollowUpAction>? FollowUpActions { get; set; }

		/// <summary>
		/// FK_QxAuditBoundary_qxFormBoundary_BackReference
		/// </summary>
		[Association(ThisKey="FormBoundaryID", OtherKey="FormBoundaryID", CanBeNull=true)]
		public IEnumerable<QxAuditBoundary>? QxAuditBoundaries { get; set; }

		/// <summary>
		/// FK_qxFormBoundary_qxColour
		/// </summary>
		[Association(ThisKey="Colour", OtherKey="ColourID", CanBeNull=true)]
		public QxColour? QxColour { get; set; }

		/// <summary>
		/// FK_qxFormBoundary_qxForm
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public QxForm? QxForm { get; set; }

		/// <summary>
		/// FK_qxFormBoundaryCriteria_qxFormBoundary_BackReference
		/// </summary>
		[Association(ThisKey="FormBoundaryID", OtherKey="FormBoundaryID", CanBeNull=true)]
		public IEnumerable<QxFormBoundaryCriteria>? QxFormBoundaryCriterias { get; set; }

		#endregion
	}
}
