/*
 * Maps dbo tables to LinqToDB entity classes, so queries can read and write rows for question flow
 * validations and their values, section and question exception buttons with their popups and extra
 * options, notes and next-steps settings, and online query and request settings. The Table
 * attribute ties each class to its table. Each property maps to a column of the same name unless
 * the attribute gives one, and LinqToDB uses the PrimaryKey property to find the row on update and
 * delete. Association properties describe joins by pairing ThisKey on this class with OtherKey on
 * the other one. They stay null unless a query asks for them, for example through LoadWith, and
 * CanBeNull=true makes that join a left join. The classes hold no shared state and need no order
 * of calls.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Each row holds six optional parts (notes, next steps, reason, photo, priority and comments),
	/// and each part has a question type key, a label text and an enabled flag, plus one free
	/// display text.
	/// </summary>
	[Table("NotesNextStepsConfig", Schema="dbo")]
	public class NotesNextStepsConfig
	{
		/// <summary>
		/// LinqToDB matches rows on this key for update and delete, and the QxQuestions collection
		/// joins back to it through the question table's own NotesNextStepsConfigID column.
		/// </summary>
		[PrimaryKey, NotNull   ] public System.Guid                               NotesNextStepsConfigID     { get; set; } // uniqueidentifier
		/// <summary>
		/// A new instance leaves this string null, so it must be set before insert for the NOT NULL
		/// column to accept the row.
		/// </summary>
		[Column,     NotNull   ] public System.String                             Description                { get; set; } // varchar(100)
		/// <summary>
		/// Each question type key feeds one association below, and the association names do not
		/// follow the keys: Notes joins through FKQxQuestionType3, NextSteps through
		/// FKQxQuestionType2, Reason through QxQuestionType and Photo through FKQxQuestionType4.
		/// </summary>
		[Column,     Nullable  ] public System.Guid?                              NotesQuestionTypeID        { get; set; } // uniqueidentifier
		[Column,     Nullable  ] public System.Guid?                              NextStepsQuestionTypeID    { get; set; } // uniqueidentifier
		[Column,     Nullable  ] public System.Guid?                              ReasonQuestionTypeID       { get; set; } // uniqueidentifier
		[Column,     Nullable  ] public System.Guid?                              PhotoQuestionTypeID        { get; set; } // uniqueidentifier
		[Column,     Nullable  ] public System.String                             NotesDescription           { get; set; } // varchar(50)
		[Column,     Nullable  ] public System.String                             NextStepsDescription       { get; set; } // varchar(50)
		[Column,     Nullable  ] public System.String                             ReasonDescription          { get; set; } // varchar(50)
		[Column,     Nullable  ] public System.String                             PhotoDescription           { get; set; } // varchar(50)
		/// <summary>
		/// The enabled flags cannot be null, so every row carries an explicit true or false for
		/// each part, whether or not that part's type key is set.
		/// </summary>
		[Column,     NotNull   ] public System.Boolean                            NotesEnabled               { get; set; } // bit
		[Column,     NotNull   ] public System.Boolean                            NextStepsEnabled           { get; set; } // bit
		[Column,     NotNull   ] public System.Boolean                            ReasonEnabled              { get; set; } // bit
		[Column,     NotNull   ] public System.Boolean                            PhotoEnabled               { get; set; } // bit
		/// <summary>
		/// This is the only text column here that belongs to none of the six parts.
		/// </summary>
		[Column,     Nullable  ] public System.String                             AdditionalDisplayText      { get; set; } // varchar(50)
		/// <summary>
		/// Priority and Comments follow the same key, label and flag pattern as the first four
		/// parts. Priority joins through FKQxQuestionType and Comments through FKQxQuestionType1.
		/// </summary>
		[Column,     Nullable  ] public System.Guid?                              PriorityQuestionTypeID     { get; set; } // uniqueidentifier
		[Column,     Nullable  ] public System.Guid?                              CommentsQuestionTypeID     { get; set; } // uniqueidentifier
		[Column,     Nullable  ] public System.String                             PriorityDescription        { get; set; } // varchar(50)
		[Column,     Nullable  ] public System.String                             CommentsDescription        { get; set; } // varchar(50)
		[Column,     NotNull   ] public System.Boolean                            PriorityEnabled            { get; set; } // bit
		[Column,     NotNull   ] public System.Boolean                            CommentsEnabled            { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_NotesNextStepsConfig_qxQuestionType_Priority (Priority)
		/// </summary>
		[Association(ThisKey="PriorityQuestionTypeID", OtherKey="QuestionTypeID", CanBeNull=true)]
		public QxQuestionType? FKQxQuestionType { get; set; }

		/// <summary>
		/// FK_NotesNextStepsConfig_qxQuestionType_Comments (Comments)
		/// </summary>
		[Association(ThisKey="CommentsQuestionTypeID", OtherKey="QuestionTypeID", CanBeNull=true)]
		public QxQuestionType? FKQxQuestionType1 { get; set; }

		/// <summary>
		/// FK_NotesNextStepsConfig_qxQuestionType_NextSteps (NextSteps)
		/// </summary>
		[Association(ThisKey="NextStepsQuestionTypeID", OtherKey="QuestionTypeID", CanBeNull=true)]
		public QxQuestionType? FKQxQuestionType2 { get; set; }

		/// <summary>
		/// FK_NotesNextStepsConfig_qxQuestionType_Notes (Notes)
		/// </summary>
		[Association(ThisKey="NotesQuestionTypeID", OtherKey="QuestionTypeID", CanBeNull=true)]
		public QxQuestionType? FKQxQuestionType3 { get; set; }

		/// <summary>
		/// FK_NotesNextStepsConfig_qxQuestionType_Photo (Photo)
		/// </summary>
		[Association(ThisKey="PhotoQuestionTypeID", OtherKey="QuestionTypeID", CanBeNull=true)]
		public QxQuestionType? FKQxQuestionType4 { get; set; }

		/// <summary>
		/// FK_qxQuestion_NotesNextStepsConfig (qxQuestion)
		/// </summary>
		[Association(ThisKey="NotesNextStepsConfigID", OtherKey="NotesNextStepsConfigID", CanBeNull=true)]
		public IEnumerable<QxQuestion> QxQuestions { get; set; }

		/// <summary>
		/// FK_NotesNextStepsConfig_qxQuestionType_Reason (Reason)
		/// </summary>
		[Association(ThisKey="ReasonQuestionTypeID", OtherKey="QuestionTypeID", CanBeNull=true)]
		public QxQuestionType? QxQuestionType { get; set; }

		#endregion
	}

	/// <summary>
	/// An option row can point at a form, a section button or a question exception button, and each
	/// nullable key drives one association. Nothing in the class requires exactly one of the three
	/// to be set.
	/// </summary>
	[Table("nxMoreOptions", Schema="dbo")]
	public class NxMoreOptions
	{
		/// <summary>
		/// The explicit column name sets the exact spelling used in generated SQL, which differs in
		/// case from the property name. The other columns take their property names unchanged.
		/// </summary>
		[Column("nxMoreOptionsID"), PrimaryKey, NotNull] public System.Guid  NxMoreOptionsID           { get; set; } // uniqueidentifier
		[                           Column, NotNull    ] public System.String     OptionName              { get; set; } // varchar(255)
		[                           Column, Nullable   ] public System.Guid?      FormID                  { get; set; } // uniqueidentifier
		[                           Column, Nullable   ] public System.Guid?      SectionButtonID         { get; set; } // uniqueidentifier
		[                           Column, Nullable   ] public System.Guid?      QuestionExceptionButtonID { get; set; } // uniqueidentifier
		[                           Column, Nullable   ] public System.String     Command                 { get; set; } // varchar(250)
		/// <summary>
		/// OptionOrder is nullable, so a query that orders options by it places rows without an
		/// order wherever the database sorts nulls.
		/// </summary>
		[                           Column, Nullable   ] public System.Int32?     OptionOrder             { get; set; } // int

		#region Associations

		/// <summary>
		/// FK_NXMOREOP_REFERENCE_NXQUESTI (nxQuestionExceptionButton)
		/// </summary>
		[Association(ThisKey="QuestionExceptionButtonID", OtherKey="QuestionExceptionButtonID", CanBeNull=true)]
		public NxQuestionExceptionButton? NxQuestionExceptionButton { get; set; }

		/// <summary>
		/// FK_NXMOREOP_REFERENCE_NXSECTIO (nxSectionButton)
		/// </summary>
		[Association(ThisKey="SectionButtonID", OtherKey="SectionButtonID", CanBeNull=true)]
		public NxSectionButton? NxSectionButton { get; set; }

		/// <summary>
		/// FK_NXMOREOP_REFERENCE_QXFORM (qxForm)
		/// </summary>
		[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
		public QxForm? QxForm { get; set; }

		#endregion
	}

	/// <summary>
	/// Popups are only referenced, never referencing. Both button tables store a PopupID that
	/// points here, and the two collections are the reverse side of those keys, so one popup row
	/// can serve many section buttons and question exception buttons at once.
	/// </summary>
	[Table("nxPopup", Schema="dbo")]
	public class NxPopup
	{
		/// <summary>
		/// PopupID is the value both button classes hold in their own PopupID column to reach this
		/// row.
		/// </summary>
		[PrimaryKey, NotNull] public System.Guid            PopupID                 { get; set; } // uniqueidentifier
		[Column,     Nullable] public System.String?        Type                    { get; set; } // varchar(100)
		[Column,     Nullable] public System.String?        Message                 { get; set; } // varchar(250)

		#region Associations

		/// <summary>
		/// FK_nxQuestionExceptionButton_nxPopup_BACK (nxQuestionExceptionButton)
		/// </summary>
		[Association(ThisKey="PopupID", OtherKey="PopupID", CanBeNull=true)]
		public IEnumerable<NxQuestionExceptionButton>? NxQuestionExceptionButtons { get; set; }

		/// <summary>
		/// FK_nxSectionButton_nxPopup_BACK (nxSectionButton)
		/// </summary>
		[Association(ThisKey="PopupID", OtherKey="PopupID", CanBeNull=true)]
		public IEnumerable<NxSectionButton>? NxSectionButtons { get; set; }

		#endregion
	}

	/// <summary>
	/// This button hangs off a question through QuestionID and can open a popup through PopupID.
	/// NxMoreOptions rows point back at it by QuestionExceptionButtonID. Its columns match
	/// NxSectionButton except that it joins to a question rather than to a form section.
	/// </summary>
	[Table("nxQuestionExceptionButton", Schema="dbo")]
	public class NxQuestionExceptionButton
	{
		[PrimaryKey, NotNull] public System.Guid     QuestionExceptionButtonID { get; set; } // uniqueidentifier
		/// <summary>
		/// QuestionID is nullable and its association is a left join, so a button with no question
		/// still comes back from a joined query, with QxQuestion left null.
		/// </summary>
		[Column,     Nullable] public System.Guid?   QuestionID                { get; set; } // uniqueidentifier
		[Column,     Nullable] public System.String? LabelText                 { get; set; } // varchar(80)
		/// <summary>
		/// DisplayOrder may be null. Ordering buttons by it has the same null placement question as
		/// OptionOrder on the more-options table.
		/// </summary>
		[Column,     Nullable] public System.Int32?  DisplayOrder              { get; set; } // int
		[Column,     Nullable] public System.String? Command                   { get; set; } // varchar(250)
		[Column,     Nullable] public System.Guid?   PopupID                   { get; set; } // uniqueidentifier

		#region Associations

		/// <summary>
		/// FK_NXMOREOP_REFERENCE_NXQUESTI (nxMoreOptions)
		/// </summary>
		[Association(ThisKey="QuestionExceptionButtonID", OtherKey="QuestionExceptionButtonID", CanBeNull=true)]
		public IEnumerable<NxMoreOptions>? NxMoreOptions { get; set; }

		/// <summary>
		/// FK_nxQuestionExceptionButton_nxPopup (nxPopup)
		/// </summary>
		[Association(ThisKey="PopupID", OtherKey="PopupID", CanBeNull=true)]
		public NxPopup? NxPopup { get; set; }

		/// <summary>
		/// FK_nxQuestionExceptionButton_qxQuestion (qxQuestion)
		/// </summary>
		[Association(ThisKey="QuestionID", OtherKey="QuestionID", CanBeNull=true)]
		public QxQuestion? QxQuestion { get; set; }

		#endregion
	}

	/// <summary>
	/// A rule attached to one question has two outcomes, error and success, and each outcome has
	/// its own message, next question key and next section key. ValidationType, Operator,
	/// CombineAndOr, CompareValue and ProcessOrder are only stored here. Nothing in this class
	/// checks their values or how several rules on one question combine.
	/// </summary>
	[Table("nxQuestionFlowValidation", Schema="dbo")]
	public class NxQuestionFlowValidation
	{
		[PrimaryKey, NotNull] public System.Guid    QuestionFlowValidationID      { get; set; } // uniqueidentifier
		/// <summary>
		/// Three question associations hang off this row: QuestionID joins through FKQxQuestion,
		/// SuccessNextQuestionID through FKQxQuestion1 and ErrorNextQuestionID through QxQuestion.
		/// All three are left joins, so any of these keys may be null.
		/// </summary>
		[Column,     Nullable] public System.Guid?  QuestionID                    { get; set; } // uniqueidentifier
		[Column,     Nullable] public System.String?ValidationType                { get; set; } // varchar(50)
		[Column,     Nullable] public System.String?Operator                      { get; set; } // varchar(50)
		[Column,     Nullable] public System.Int32? ProcessOrder                  { get; set; } // int
		[Column,     Nullable] public System.String?ErrorMessage                  { get; set; } // varchar(500)
		[Column,     Nullable] public System.Guid?  ErrorNextQuestionID           { get; set; } // uniqueidentifier
		[Column,     Nullable] public System.String?SuccessMessage                { get; set; } // varchar(500)
		[Column,     Nullable] public System.Guid?  SuccessNextQuestionID         { get; set; } // uniqueidentifier
		[Column,     Nullable] public System.String?CombineAndOr                  { get; set; } // varchar(50)
		[Column,     Nullable] public System.String?CompareValue                  { get; set; } // varchar(50)
		/// <summary>
		/// These two keys join to FormSectionID even though their names lack an ID suffix.
		/// ErrorNextSection loads into QxFormSection and SuccessNextSection into FKQxFormSection.
		/// </summary>
		[Column,     Nullable] public System.Guid?  ErrorNextSection              { get; set; } // uniqueidentifier
		[Column,     Nullable] public System.Guid?  SuccessNextSection            { get; set; } // uniqueidentifier

		#region Associations

		/// <summary>
		/// FK_nxQuestionFlowValidation_qxFormSection (qxFormSection)
		/// </summary>
		[Association(ThisKey="SuccessNextSection", OtherKey="FormSectionID", CanBeNull=true)]
		public QxFormSection? FKQxFormSection { get; set; }

		/// <summary>
		/// FK_nxQuestionFlowValidation_qxQuestion (qxQuestion)
		/// </summary>
		[Association(ThisKey="QuestionID", OtherKey="QuestionID", CanBeNull=true)]
		public QxQuestion? FKQxQuestion { get; set; }

		/// <summary>
		/// FK_nxQuestionFlowValidation_qxQuestion1 (qxQuestion)
		/// </summary>
		[Association(ThisKey="SuccessNextQuestionID", OtherKey="QuestionID", CanBeNull=true)]
		public QxQuestion? FKQxQuestion1 { get; set; }

		/// <summary>
		/// FK_nxQuestionFlowValue_nxQuestionFlowValidation_BACK (nxQuestionFlowValue)
		/// </summary>
		[Association(ThisKey="QuestionFlowValidationID", OtherKey="QuestionFlowValidationID", CanBeNull=true)]
		public IEnumerable<NxQuestionFlowValue>? NxQuestionFlowValues { get; set; }

		/// <summary>
		/// FK_nxQuestionFlowValidation_qxFormSection1 (qxFormSection)
		/// </summary>
		[Association(ThisKey="ErrorNextSection", OtherKey="FormSectionID", CanBeNull=true)]
		public QxFormSection? QxFormSection { get; set; }

		/// <summary>
		/// FK_nxQuestionFlowValidation_qxQuestion2 (qxQuestion)
		/// </summary>
		[Association(ThisKey="ErrorNextQuestionID", OtherKey="QuestionID", CanBeNull=true)]
		public QxQuestion? QxQuestion { get; set; }

		#endregion
	}

	/// <summary>
	/// Child rows of a flow validation, each naming a question and an optional value.
	/// NxQuestionFlowValidation.NxQuestionFlowValues is the reverse side of the validation key.
	/// </summary>
	[Table("nxQuestionFlowValue", Schema="dbo")]
	public class NxQuestionFlowValue
	{
		[PrimaryKey, NotNull] public System.Guid   QuestionFlowValueID        { get; set; } // uniqueidentifier
		/// <summary>
		/// The key is NOT NULL, and its association sets CanBeNull=false, so LinqToDB joins it as
		/// an inner join. A value row whose validation cannot be found drops out of a query that
		/// uses that association.
		/// </summary>
		[Column,     NotNull] public System.Guid   QuestionFlowValidationID   { get; set; } // uniqueidentifier
		/// <summary>
		/// This question key is also required and uses an inner join. Nothing in the class ties it
		/// to the parent validation's own QuestionID, so the two can name different questions.
		/// </summary>
		[Column,     NotNull] public System.Guid   QuestionID                 { get; set; } // uniqueidentifier
		/// <summary>
		/// FlowValue is the only optional column. A row with a null value still links its
		/// validation to its question.
		/// </summary>
		[Column,     Nullable] public System.String? FlowValue                 { get; set; } // varchar(500)

		#region Associations

		/// <summary>
		/// FK_nxQuestionFlowValue_nxQuestionFlowValidation (nxQuestionFlowValidation)
		/// </summary>
		[Association(ThisKey="QuestionFlowValidationID", OtherKey="QuestionFlowValidationID", CanBeNull=false)]
		public NxQuestionFlowValidation? NxQuestionFlowValidation { get; set; }

		/// <summary>
		/// fk_Question (qxQuestion)
		/// </summary>
		[Association(ThisKey="QuestionID", OtherKey="QuestionID", CanBeNull=false)]
		public QxQuestion? QxQuestion { get; set; }

		#endregion
	}

	/// <summary>
	/// This button hangs off a form section and can open a shared popup. NxMoreOptions rows point
	/// back at it by SectionButtonID.
	/// </summary>
	[Table("nxSectionButton", Schema="dbo")]
	public class NxSectionButton
	{
		[PrimaryKey, NotNull] public System.Guid    SectionButtonID           { get; set; } // uniqueidentifier
		/// <summary>
		/// SectionID joins to FormSectionID on the section table, not to a column of the same name.
		/// A null SectionID gives a null QxFormSection through the left join.
		/// </summary>
		[Column,     Nullable] public System.Guid?  SectionID                 { get; set; } // uniqueidentifier
		[Column,     Nullable] public System.String? LabelText                { get; set; } // varchar(80)
		[Column,     Nullable] public System.Int32? DisplayOrder              { get; set; } // int
		[Column,     Nullable] public System.String? Command                  { get; set; } // varchar(250)
		/// <summary>
		/// PopupID is optional. A button without one still loads, with NxPopup null.
		/// </summary>
		[Column,     Nullable] public System.Guid?  PopupID                   { get; set; } // uniqueidentifier

		#region Associations

		/// <summary>
		/// FK_NXMOREOP_REFERENCE_NXSECTIO (nxMoreOptions)
		/// </summary>
		[Association(ThisKey="SectionButtonID", OtherKey="SectionButtonID", CanBeNull=true)]
		public IEnumerable<NxMoreOptions>? NxMoreOptions { get; set; }

		/// <summary>
		/// FK_nxSectionButton_nxPopup (nxPopup)
		/// </summary>
		[Association(ThisKey="PopupID", OtherKey="PopupID", CanBeNull=true)]
		public NxPopup? NxPopup { get; set; }

		/// <summary>
		/// FK_nxSectionButton_qxFormSection (qxFormSection)
		/// </summary>
		[Association(ThisKey="SectionID", OtherKey="FormSectionID", CanBeNull=true)]
		public QxFormSection? QxFormSection { get; set; }

		#endregion
	}

	/// <summary>
	/// A query definition holds two groups of nullable settings, web call fields and SQL fields,
	/// plus HTML fragments for header, row and footer. QueryType is the only required text, and
	/// nothing here links a QueryType value to which group must be filled.
	/// </summary>
	[Table("OnlineQuery", Schema="dbo")]
	public class OnlineQuery
	{
		/// <summary>
		/// Seven associations use QueryID as their target. MobileOnlineQueryConfig reaches it
		/// through CRMCustomerQueryID (FKMobileOnlineQueryConfigs), CRMSiteQueryID
		/// (FKMobileOnlineQueryConfigs1), CRMLocationQueryID (FKMobileOnlineQueryConfigs2),
		/// CRMSubLocationQueryID (FKMobileOnlineQueryConfigs3) and CRMFormQueryID
		/// (MobileOnlineQueryConfigs). HubButton and QxQuestion reach it through their
		/// OnlineQueryID columns.
		/// </summary>
		[PrimaryKey, NotNull] public System.Guid           QueryID               { get; set; } // uniqueidentifier
		[Column,     NotNull] public System.String         QueryType             { get; set; } // varchar(50)
		[Column,     Nullable] public System.String?        WebURL                { get; set; } // varchar(250)
		[Column,     Nullable] public System.String?        WebMethodName         { get; set; } // varchar(100)
		/// <summary>
		/// Mapped as a byte array, so the whole binary value is read into memory with the row
		/// whenever this column is selected.
		/// </summary>
		[Column,     Nullable] public System.Byte[]?        WebCachedProxy        { get; set; } // varbinary(max)
		[Column,     Nullable] public System.String?        SQLConnection         { get; set; } // varchar(500)
		[Column,     Nullable] public System.String?        SQLQuery              { get; set; } // varchar(max)
		[Column,     Nullable] public System.String?        MobileParams          { get; set; } // varchar(500)
		[Column,     Nullable] public System.String?        WebParamsMap          { get; set; } // varchar(100)
		[Column,     Nullable] public System.String?        HeaderHTML            { get; set; } // varchar(500)
		[Column,     Nullable] public System.String?        RowHTML               { get; set; } // varchar(5000)
		/// <summary>
		/// UseHTMLResponse is a required flag, so every row states it even when the HTML columns
		/// are null.
		/// </summary>
		[Column,     NotNull ] public System.Boolean        UseHTMLResponse       { get; set; } // bit
		[Column,     Nullable] public System.String?        QueryName             { get; set; } // varchar(100)
		[Column,     Nullable] public System.String?        FooterHTML            { get; set; } // varchar(500)
		/// <summary>
		/// Unlike UseHTMLResponse, ShowInHub has three states. A filter such as ShowInHub == true
		/// leaves out rows where it is null as well as rows where it is false.
		/// </summary>
		[Column,     Nullable] public System.Boolean?       ShowInHub             { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_MobileOnlineQueryConfig_OnlineQuery (MobileOnlineQueryConfig)
		/// </summary>
		[Association(ThisKey="QueryID", OtherKey="CRMCustomerQueryID", CanBeNull=true)]
		public IEnumerable<MobileOnlineQueryConfig>? FKMobileOnlineQueryConfigs { get; set; }

		/// <summary>
		/// FK_MobileOnlineQueryConfig_OnlineQuery1 (MobileOnlineQueryConfig)
		/// </summary>
		[Association(ThisKey="QueryID", OtherKey="CRMSiteQueryID", CanBeNull=true)]
		public IEnumerable<MobileOnlineQueryConfig>? FKMobileOnlineQueryConfigs1 { get; set; }

		/// <summary>
		/// FK_MobileOnlineQueryConfig_OnlineQuery2 (MobileOnlineQueryConfig)
		/// </summary>
		[Association(ThisKey="QueryID", OtherKey="CRMLocationQueryID", CanBeNull=true)]
		public IEnumerable<MobileOnlineQueryConfig>? FKMobileOnlineQueryConfigs2 { get; set; }

		/// <summary>
		/// FK_MobileOnlineQueryConfig_OnlineQuery3 (MobileOnlineQueryConfig)
		/// </summary>
		[Association(ThisKey="QueryID", OtherKey="CRMSubLocationQueryID", CanBeNull=true)]
		public IEnumerable<MobileOnlineQueryConfig>? FKMobileOnlineQueryConfigs3 { get; set; }

		/// <summary>
		/// FK_HubButton_OnlineQuery (HubButton)
		/// </summary>
		[Association(ThisKey="QueryID", OtherKey="OnlineQueryID", CanBeNull=true)]
		public IEnumerable<HubButton>? HubButtons { get; set; }

		/// <summary>
		/// FK_MobileOnlineQueryConfig_OnlineQuery (MobileOnlineQueryConfig)
		/// </summary>
		[Association(ThisKey="QueryID", OtherKey="CRMFormQueryID", CanBeNull=true)]
		public IEnumerable<MobileOnlineQueryConfig>? MobileOnlineQueryConfigs { get; set; }

		/// <summary>
		/// FK_qxQuestion_OnlineQuery (qxQuestion)
		/// </summary>
		[Association(ThisKey="QueryID", OtherKey="OnlineQueryID", CanBeNull=true)]
		public IEnumerable<QxQuestion>? QxQuestions { get; set; }

		#endregion
	}

	/// <summary>
	/// Request settings that question rows point to through their OnlineRequestConfigID. The
	/// QxQuestions collection is the reverse side of that key, and a config may have none.
	/// </summary>
	[Table("OnlineRequestConfig", Schema="dbo")]
	public class OnlineRequestConfig
	{
		[PrimaryKey, NotNull] public System.Guid    OnlineRequestConfigID { get; set; } // uniqueidentifier
		/// <summary>
		/// RequestURL and RequestBody are NOT NULL and start null on a new instance, so both must
		/// be set before insert. RequestAuth and Headers may stay null.
		/// </summary>
		[Column,     NotNull] public System.String  RequestURL            { get; set; } // varchar(max)
		[Column,     Nullable] public System.String? RequestAuth           { get; set; } // varchar(max)
		[Column,     NotNull] public System.String  RequestBody           { get; set; } // varchar(max)
		/// <summary>
		/// Required and TriggerOnAnswer are plain required flags. They can be combined freely, and
		/// the class does not make one depend on the other.
		/// </summary>
		[Column,     NotNull] public System.Boolean Required              { get; set; } // bit
		[Column,     NotNull] public System.Boolean TriggerOnAnswer        { get; set; } // bit
		/// <summary>
		/// The button text and the two icon fields are optional, but ButtonIconOnly is a required
		/// flag. A row can therefore set it to true while leaving the icon fields null.
		/// </summary>
		[Column,     Nullable] public System.String? ButtonText            { get; set; } // varchar(80)
		[Column,     Nullable] public System.String? ButtonIconSet         { get; set; } // varchar(100)
		[Column,     Nullable] public System.String? ButtonIconName        { get; set; } // varchar(100)
		[Column,     NotNull] public System.Boolean ButtonIconOnly        { get; set; } // bit
		[Column,     Nullable] public System.String? Headers               { get; set; } // varchar(max)
		/// <summary>
		/// Timeout is nullable and this class fixes no unit for it. Null means the row stores no
		/// timeout value.
		/// </summary>
		[Column,     Nullable] public System.Int32?  Timeout               { get; set; } // int

		#region Associations

		/// <summary>
		/// FK_qxQuestion_OnlineRequestConfig (qxQuestion)
		/// </summary>
		[Association(ThisKey="OnlineRequestConfigID", OtherKey="OnlineRequestConfigID", CanBeNull=true)]
		public IEnumerable<QxQuestion>? QxQuestions { get; set; }

		#endregion
	}
}
