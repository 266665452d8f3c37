/*
 * Maps rows of the dbo.qxAnswerTypeGroup table through LinqToDB attributes into a self-referencing
 * tree of answer-type groups. ParentGroupID points at another row of the same table, so the
 * QxAnswerTypeGroup_FK association gives a group's parent and QxAnswerTypeGroups gives its direct
 * children. QxAnswerTypes lists the answer types whose AnswerTypeGroupID matches this group.
 */
using System;
using System.Collections.Generic;

using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("qxAnswerTypeGroup", Schema="dbo")]
	public partial class QxAnswerTypeGroup
	{
		[PrimaryKey, NotNull] public Guid     AnswerTypeGroupID { get; set; } // uniqueidentifier
		/// <summary>
		/// A null ParentGroupID marks a top-level group, for which the parent association
		/// QxAnswerTypeGroup_FK has nothing to resolve.
		/// </summary>
		[Column,      Nullable  ] public Guid?   ParentGroupID     { get; set; } // uniqueidentifier
		[Column,     NotNull] public string?   GroupTitle        { get; set; } // nvarchar(50)
		[Column,     NotNull] public int      DisplayOrder      { get; set; } // int
		/// <summary>
		/// A group can carry both a Media row reference through MediaID and a separate MediaURI
		/// string of up to 255 characters.
		/// </summary>
		[Column,      Nullable  ] public Guid?   MediaID           { get; set; } // uniqueidentifier
		[Column,      Nullable  ] public string? MediaURI           { get; set; } // nvarchar(255)
		[Column,     NotNull] public bool     Enabled           { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_qxAnswerTypeGroup_Media
		/// </summary>
		[Association(ThisKey="MediaID", OtherKey="MediaID", CanBeNull=true)]
		public Media? Media { get; set; }

		/// <summary>
		/// FK_qxAnswerTypeGroup_qxAnswerTypeGroup
		/// </summary>
		[Association(ThisKey="ParentGroupID", OtherKey="AnswerTypeGroupID", CanBeNull=true)]
		public QxAnswerTypeGroup? QxAnswerTypeGroup_FK { get; set; }

		/// <summary>
		/// FK_qxAnswerTypeGroup_qxAnswerTypeGroup_BackReference
		/// </summary>
		[Association(ThisKey="AnswerTypeGroupID", OtherKey="ParentGroupID", CanBeNull=true)]
		public IEnumerable<QxAnswerTypeGroup> QxAnswerTypeGroups { get; set; } = null!;

		/// <summary>
		/// FK_qxAnswerType_qxAnswerTypeGroup_BackReference
		/// </summary>
		[Association(ThisKey="AnswerTypeGroupID", OtherKey="AnswerTypeGroupID", CanBeNull=true)]
		public IEnumerable<QxAnswerType> QxAnswerTypes { get; set; } = null!;

		#endregion
	}
}
