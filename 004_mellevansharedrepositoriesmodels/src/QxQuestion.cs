/*
 * Maps a row of dbo.qxQuestion to an object that LinqToDB reads and writes: each attributed
 * property is one column under the property's own name, and QuestionID is the key used to match
 * the row on update or delete. The Associations region adds navigation properties that are not
 * columns, so inserts and updates ignore them; each joins this row to another table through the
 * ThisKey and OtherKey pair in its attribute and stays null unless a query loads it, for example
 * through LoadWith. Every association here sets CanBeNull, so LinqToDB uses an outer join for it
 * and a question without a match is still returned. Several collections reach the same table
 * through different columns, NxQuestionFlowValidation through QuestionID, SuccessNextQuestionID
 * and ErrorNextQuestionID, and QxQuestionQuestions through parent and child keys, so the property
 * names do not say which link each one follows; read the OtherKey.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Schema and table name are set here rather than taken from the class name, so renaming the
    /// class keeps the mapping, while a change to the table's name or schema must be made in this
    /// attribute.
    /// </summary>
    [Table("qxQuestion", Schema="dbo")]
    public class QxQuestion
    {
        /// <summary>
        /// No identity or sequence attribute is present, so the mapping never creates this key; the
        /// caller assigns it before an insert. It is also the local key of each collection
        /// association below; FKQxQuestionQuestions matches it against ParentQuestionID and
        /// QxQuestionQuestions against ChildQuestionID, and both give that OtherKey as a string, so
        /// a rename on QxQuestionQuestions breaks them without a compile error.
        /// </summary>
        [PrimaryKey, NotNull   ] public Guid       QuestionID                    { get; set; } // uniqueidentifier
        /// <summary>
        /// A Column attribute without a name maps to the column named like the property. The
        /// trailing comment records the SQL type; the attribute sets no length, so limits such as
        /// this nvarchar(512) are enforced by the database when a longer string is written, not by
        /// this class.
        /// </summary>
        [Column              , Nullable] public string?     QuestionText                  { get; set; } // nvarchar(512)
        /// <summary>
        /// Being NotNull and a plain double, Weighting is 0 on a new instance, and an insert writes
        /// that 0 unless the caller sets a value first.
        /// </summary>
        [Column              , NotNull   ] public double     Weighting                     { get; set; } // float
        /// <summary>
        /// Nullable, so any ordering by this column has to place questions without a value; an
        /// ascending ORDER BY on SQL Server puts those NULL rows first.
        /// </summary>
        [Column              , Nullable] public int?        QuestionOrder                 { get; set; } // int
        [Column              , Nullable] public string?     DescriptionText               { get; set; } // nvarchar(512)
        /// <summary>
        /// SectionID is the local key of the QxFormSection association, matched against
        /// QxFormSection.FormSectionID; while it is null that navigation loads as null.
        /// </summary>
        [Column              , Nullable] public Guid?       SectionID                     { get; set; } // uniqueidentifier
        /// <summary>
        /// The same value links both ways: this row's QxQuestionType navigation reads it, and
        /// QxQuestionType.QxQuestions collects every question carrying it.
        /// </summary>
        [Column              , Nullable] public Guid?       QuestionTypeID                { get; set; } // uniqueidentifier
        /// <summary>
        /// Nullable bool columns like this one have three states; null means no value was stored
        /// and is a separate state from false, so readers must choose how to treat it.
        /// </summary>
        [Column              , Nullable] public bool?       Required                      { get; set; } // bit
        /// <summary>
        /// LookupID is the local key of the QxLookupInfo association, matched against
        /// QxLookupInfo.LookupID.
        /// </summary>
        [Column              , Nullable] public Guid?       LookupID                      { get; set; } // uniqueidentifier
        [Column              , Nullable] public string?     MaskString                    { get; set; } // nvarchar(20)
        [Column              , Nullable] public string?     DefaultValue                  { get; set; } // nvarchar(512)
        /// <summary>
        /// This and the other NotNull bool columns (IsComplexQuestion, IsHidden, Enabled,
        /// IsHiddenOnReport and IsInternal) are false on a new instance, and an insert writes false
        /// explicitly, so a database default for these columns does not apply to rows inserted from
        /// this class.
        /// </summary>
        [Column              , NotNull   ] public bool       IsSubQuestion                 { get; set; } // bit
        [Column              , NotNull   ] public bool       IsComplexQuestion             { get; set; } // bit
        [Column              , Nullable] public string?     ShowCondition                 { get; set; } // nvarchar(1024)
        [Column              , Nullable] public int?        QuestionInterval              { get; set; } // int
        [Column              , Nullable] public Guid?       CAxFormTypeID                 { get; set; } // uniqueidentifier
        [Column              , NotNull   ] public bool       IsHidden                      { get; set; } // bit
        [Column              , Nullable] public bool?       IsPriorityQuestion            { get; set; } // bit
        [Column              , Nullable] public string?     Custom1                       { get; set; } // nvarchar(255)
        [Column              , Nullable] public string?     Custom2                       { get; set; } // nvarchar(255)
        [Column              , Nullable] public string?     Custom3                       { get; set; } // nvarchar(255)
        [Column              , Nullable] public bool?       RequiresSignatoryVerification { get; set; } // bit
        [Column              , NotNull   ] public bool       Enabled                       { get; set; } // bit
        /// <summary>
        /// OnlineQueryID is matched against OnlineQuery.QueryID by the OnlineQuery association; the
        /// two key names differ.
        /// </summary>
        [Column              , Nullable] public Guid?       OnlineQueryID                 { get; set; } // uniqueidentifier
        [Column              , Nullable] public string?     QuestionHeader                { get; set; } // nvarchar(256)
        [Column              , Nullable] public bool?       ShowLabel                     { get; set; } // bit
        [Column              , Nullable] public bool?       ShowHeader                    { get; set; } // bit
        /// <summary>
        /// MediaID is the local key of the Media association, matched against Media.MediaID.
        /// </summary>
        [Column              , Nullable] public Guid?       MediaID                       { get; set; } // uniqueidentifier
        [Column              , Nullable] public string?     QuestionHeaderDefinition      { get; set; } // nvarchar(512)
        [Column              , Nullable] public bool?       TrendScoringEnabled           { get; set; } // bit
        [Column              , Nullable] public string?     TrendScoringWindowMode        { get; set; } // nvarchar(16)
        [Column              , Nullable] public string?     TrendScoringWindowInterval    { get; set; } // nvarchar(16)
        [Column              , Nullable] public bool?       TrendScoringUserSpecific      { get; set; } // bit
        [Column              , Nullable] public double?     TrendScoringWindowLength      { get; set; } // float
        /// <summary>
        /// DecodeID feeds the BarcodeRule association, matched against BarcodeRule.BarcodeRuleID,
        /// so search for this column by the attribute rather than by the name when tracing that
        /// link.
        /// </summary>
        [Column              , Nullable] public Guid?       DecodeID                      { get; set; } // uniqueidentifier
        [Column              , Nullable] public bool?       OnlineWebRequest              { get; set; } // bit
        [Column              , Nullable] public bool?       HideSubQuestionText           { get; set; } // bit
        [Column              , Nullable] public bool?       ContributeToPaymentTotal      { get; set; } // bit
        [Column              , Nullable] public bool?       HideQuestionTray              { get; set; } // bit
        /// <summary>
        /// NotesNextStepsConfigID is the local key of the NotesNextStepsConfig association of the
        /// same name.
        /// </summary>
        [Column              , Nullable] public Guid?       NotesNextStepsConfigID        { get; set; } // uniqueidentifier
        /// <summary>
        /// Foreign key to SelrerioDef.SelrerioDefID, exposed as the SelrerioDef association.
        /// </summary>
        [Column              , Nullable] public Guid?       UpdateSelrerioDefID               { get; set; } // uniqueidentifier
        /// <summary>
        /// OnlineRequestConfigID is the local key of the OnlineRequestConfig association, matched
        /// against the column of the same name there.
        /// </summary>
        [Column              , Nullable] public Guid?       OnlineRequestConfigID         { get; set; } // uniqueidentifier
        [Column              , NotNull   ] public bool       IsHiddenOnReport              { get; set; } // bit
        [Column              , NotNull   ] public bool       IsInternal                    { get; set; } // bit


        #region Associations

        /// <summary>
        /// FK_QX_QUESTION_NX_QUESTION_FLOW_value_BACK_REFERENCE (NxQuestionFlowValidation.QuestionID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionID), OtherKey = nameof(NxQuestionFlowValidation.QuestionID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<NxQuestionFlowValidation>? FKNxQuestionFlowValidations { get; set; } = null;

        /// <summary>
        /// FK_QX_QUESTION_NX_QUESTION_FLOW_validation_BACK_REFERENCE (NxQuestionFlowValidation.SuccessNextQuestionID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionID), OtherKey = nameof(NxQuestionFlowValidation.SuccessNextQuestionID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<NxQuestionFlowValidation>? FKNxQuestionFlowValidations1 { get; set; } = null;

        /// <summary>
        /// FK_QXQUESTION_QXQUESTION_QUESTIONS_BACK_REFERENCE (QxQuestionQuestions.ParentQuestionID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionID), OtherKey = "ParentQuestionID", CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<QxQuestionQuestions>? FKQxQuestionQuestions { get; set; } = null;

        /// <summary>
        /// FK_QxQuestionMedia1 (Media.MediaID)
        /// </summary>
        [Association(ThisKey = nameof(MediaID), OtherKey = nameof(Media.MediaID), CanBeNull = true)]
        public Media? Media { get; set; } = null;

        /// <summary>
        /// FK_qxQuestion_selrerioDef (SelrerioDef.SelrerioDefID)
        /// </summary>
        [Association(ThisKey = nameof(UpdateSelrerioDefID), OtherKey = nameof(SelrerioDef.SelrerioDefID), CanBeNull = true)]
        public SelrerioDef? SelrerioDef { get; set; } = null;

        /// <summary>
        /// FK_qxQuestion_NotesNextStepsConfig (NotesNextStepsConfig.NotesNextStepsConfigID)
        /// </summary>
        [Association(ThisKey = nameof(NotesNextStepsConfigID), OtherKey = nameof(NotesNextStepsConfig.NotesNextStepsConfigID), CanBeNull = true)]
        public NotesNextStepsConfig? NotesNextStepsConfig { get; set; } = null;

        /// <summary>
        /// FK_QX_QUESTION_NX_QUESTION_EXCEPTION_BUTTON_BACK_REFERENCE (NxQuestionExceptionButton.QuestionID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionID), OtherKey = nameof(NxQuestionExceptionButton.QuestionID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<NxQuestionExceptionButton>? NxQuestionExceptionButtons { get; set; } = null;

        /// <summary>
        /// FK_QX_QUESTION_NX_QUESTION_FLOW_validation_ERROR_BACK_REFERENCE (NxQuestionFlowValidation.ErrorNextQuestionID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionID), OtherKey = nameof(NxQuestionFlowValidation.ErrorNextQuestionID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<NxQuestionFlowValidation>? NxQuestionFlowValidations { get; set; } = null;

        /// <summary>
        /// FK_QX_QUESTION_NX_VALUE_BACK_REFERENCE (NxQuestionFlowValue.QuestionID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionID), OtherKey = nameof(NxQuestionFlowValue.QuestionID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<NxQuestionFlowValue>? NxQuestionFlowValues { get; set; } = null;

        /// <summary>
        /// FK_QX_QUESTION_QX_ONLINE_QUERY_BACK_REFERENCE (qxAuditQuestion.QuestionID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionID), OtherKey = nameof(QxAuditQuestion.QuestionID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<QxAuditQuestion>? QxAuditQuestions { get; set; } = null;

        /// <summary>
        /// fk_BarcodeRuleID (BarcodeRule.BarcodeRuleID)
        /// </summary>
        [Association(ThisKey = nameof(DecodeID), OtherKey = nameof(BarcodeRule.BarcodeRuleID), CanBeNull = true)]
        public BarcodeRule? BarcodeRule { get; set; } = null;

        /// <summary>
        /// fk_QueryID (OnlineQuery.QueryID)
        /// </summary>
        [Association(ThisKey = nameof(OnlineQueryID), OtherKey = nameof(OnlineQuery.QueryID), CanBeNull = true)]
        public OnlineQuery? OnlineQuery { get; set; } = null;

        /// <summary>
        /// FK_qxQuestion_OnlineRequestConfig (OnlineRequestConfig.OnlineRequestConfigID)
        /// </summary>
        [Association(ThisKey = nameof(OnlineRequestConfigID), OtherKey = nameof(OnlineRequestConfig.OnlineRequestConfigID), CanBeNull = true)]
        public OnlineRequestConfig? OnlineRequestConfig { get; set; } = null;

        /// <summary>
        /// FK_qxQuestion_qxFormSection (qxFormSection.FormSectionID)
        /// </summary>
        [Association(ThisKey = nameof(SectionID), OtherKey = nameof(QxFormSection.FormSectionID), CanBeNull = true)]
        public QxFormSection? QxFormSection { get; set; } = null;

        /// <summary>
        /// FK_QxQuestion_RepeatQuestionSectionTitle_BACK_REFERENCE (qxFormSection.RepeatSectionTitleQuestionID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionID), OtherKey = nameof(QxFormSection.RepeatSectionTitleQuestionID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<QxFormSection>? QxFormSections { get; set; } = null;

        /// <summary>
        /// FK_qxQuestion_qxLookupInfo (qxLookupInfo.LookupID)
        /// </summary>
        [Association(ThisKey = nameof(LookupID), OtherKey = nameof(QxLookupInfo.LookupID), CanBeNull = true)]
        public QxLookupInfo? QxLookupInfo { get; set; } = null;

        /// <summary>
        /// FK_QXQUESTI_REFERENCE_QXQUESTI2_BACK_REFERENCE (QxQuestionQuestions.ChildQuestionID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionID), OtherKey = "ChildQuestionID", CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<QxQuestionQuestions>? QxQuestionQuestions { get; set; } = null;

        /// <summary>
        /// fk_QuestionTypeID (qxQuestionType.QuestionTypeID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(QxQuestionType.QuestionTypeID), CanBeNull = true)]
        public QxQuestionType? QxQuestionType { get; set; } = null;

        #endregion
    }
}
