/*
 * Maps rows of the dbo.qxAnswerType table through LinqToDB attributes, describing one selectable
 * answer: its text or numeric value, display order and styling, scoring and payment values, and
 * flags for what the answer requires. Most columns are nullable, so callers reading the bool? and
 * double? fields must allow for null. Foreign-key Guid columns are paired with association
 * properties that LinqToDB resolves by matching ThisKey to OtherKey, either by navigating them
 * inside a query or by loading them with LoadWith. The collection properties start out null.
 */
using System;
using System.Collections.Generic;

using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("qxAnswerType", Schema="dbo")]
	public partial class QxAnswerType
	{
		/// <summary>
		/// This primary key is the value that both back-reference collections below match against
		/// the AnswerTypeID of audit answer rows.
		/// </summary>
		[PrimaryKey,     NotNull] public Guid       AnswerTypeID                { get; set; } // uniqueidentifier
		[Column,      Nullable  ] public string?     TextValue                   { get; set; } // nvarchar(50)
		[Column,      Nullable  ] public double?     NumericValue                { get; set; } // float
		[Column,         NotNull] public int        DisplayOrder                { get; set; } // int
		/// <summary>
		/// Links the answer to QxQuestionType through the QxQuestionType association. Because the
		/// column is nullable, an answer type can exist without a question type.
		/// </summary>
		[Column,      Nullable  ] public Guid?      QuestionTypeID              { get; set; } // uniqueidentifier
		[Column,      Nullable  ] public bool?      IsNAValue                   { get; set; } // bit
		[Column,      Nullable  ] public bool?      RequireNotes                { get; set; } // bit
		[Column,      Nullable  ] public bool?      IsOptionalNotes             { get; set; } // bit
		[Column,      Nullable  ] public string?     TriggerName                 { get; set; } // nvarchar(50)
		/// <summary>
		/// Holds the contents of a SQL Server image column as a byte array. Selecting the whole
		/// entity reads the full blob, so queries that only need other fields should project those
		/// fields.
		/// </summary>
		[Column,      Nullable  ] public byte[]?     DisplayImage                { get; set; } // image
		/// <summary>
		/// TextColourID and BackgroundColourID both reference QxColour.ColourID. The association
		/// named QxColour follows TextColourID, and the one named FKQxColour follows
		/// BackgroundColourID.
		/// </summary>
		[Column,      Nullable  ] public Guid?      TextColourID                { get; set; } // uniqueidentifier
		[Column,      Nullable  ] public Guid?      BackgroundColourID          { get; set; } // uniqueidentifier
		[Column,      Nullable  ] public bool?      CreateFollowUp              { get; set; } // bit
		/// <summary>
		/// Joined to the Media association on MediaID. When the value is null, there is no Media
		/// row to resolve.
		/// </summary>
		[Column,      Nullable  ] public Guid?      MediaID                     { get; set; } // uniqueidentifier
		[Column,      Nullable  ] public string?     DisplayName                 { get; set; } // nvarchar(50)
		/// <summary>
		/// Trend scoring keeps its own numeric and text values, separate from NumericValue and
		/// TextValue.
		/// </summary>
		[Column,      Nullable  ] public double?    TrendScoringNumericValue    { get; set; } // float
		[Column,      Nullable  ] public string?    TrendScoringTextValue       { get; set; } // nvarchar(50)
		[Column,      Nullable  ] public double?    PaymentValue                { get; set; } // float
		[Column,      Nullable  ] public bool?      ContributeToPaymentTotal    { get; set; } // bit
		[Column,      Nullable  ] public bool?      NextStepsRequired           { get; set; } // bit
		[Column,      Nullable  ] public bool?      ReasonRequired              { get; set; } // bit
		[Column,      Nullable  ] public bool?      PhotoRequired               { get; set; } // bit
		[Column,      Nullable  ] public bool?      PriorityRequired            { get; set; } // bit
		[Column,      Nullable  ] public bool?      CommentsRequired            { get; set; } // bit
		/// <summary>
		/// Joins to QxAnswerTypeGroup on AnswerTypeGroupID. When the value is null, that
		/// association has no group to resolve.
		/// </summary>
		[Column,      Nullable  ] public Guid?      AnswerTypeGroupID           { get; set; } // uniqueidentifier
		/// <summary>
		/// These two flags and Enabled are the only NotNull bools in this class, so they are always
		/// true or false, unlike the bool? flags above them.
		/// </summary>
		[Column,         NotNull] public bool       TriggerOnlineRequestOnAnswer { get; set; } // bit
		[Column,         NotNull] public bool       RequireOnlineRequestSuccess { get; set; } // bit
		[Column,      Nullable  ] public string?    DisplayIconSet              { get; set; } // nvarchar(32)
		[Column,      Nullable  ] public string?    DisplayIconName             { get; set; } // nvarchar(32)
		[Column,         NotNull] public bool       Enabled                     { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK__qxAnswerT__Backg__08F5448B
		/// </summary>
		[Association(ThisKey="BackgroundColourID", OtherKey="ColourID", CanBeNull=true)]
		public QxColour? FKQxColour { get; set; }

		/// <summary>
		/// FK_QxAnswerTypeMedia1
		/// </summary>
		[Association(ThisKey="MediaID", OtherKey="MediaID", CanBeNull=true)]
		public Media? Media { get; set; }

		/// <summary>
		/// FK_qxAnswerType_qxAnswerTypeGroup
		/// </summary>
		[Association(ThisKey="AnswerTypeGroupID", OtherKey="AnswerTypeGroupID", CanBeNull=true)]
		public QxAnswerTypeGroup? QxAnswerTypeGroup { get; set; }

		/// <summary>
		/// FK_qxAuditGridCellAnswer_qxAnswerType_BackReference
		/// </summary>
		[Association(ThisKey="AnswerTypeID", OtherKey="AnswerTypeID", CanBeNull=true)]
		public IEnumerable<QxAuditGridCellAnswer> QxAuditGridCellAnswers { get; set; } = null!;

		/// <summary>
		/// FK_qxAuditQuestionAnswer_qxAnswerType_BackReference
		/// </summary>
		[Association(ThisKey="AnswerTypeID", OtherKey="AnswerTypeID", CanBeNull=true)]
		public IEnumerable<QxAuditQuestionAnswer> QxAuditQuestionAnswers { get; set; } = null!;

		/// <summary>
		/// FK__qxAnswerT__TextC__08012052
		/// </summary>
		[Association(ThisKey="TextColourID", OtherKey="ColourID", CanBeNull=true)]
		public QxColour? QxColour { get; set; }

		/// <summary>
		/// FK_qxAnswerType_qxQuestionType
		/// </summary>
		[Association(ThisKey="QuestionTypeID", OtherKey="QuestionTypeID", CanBeNull=true)]
		public QxQuestionType? QxQuestionType { get; set; }

		#endregion
	}
}
