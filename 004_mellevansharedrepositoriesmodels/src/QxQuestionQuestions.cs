/*
 * Maps dbo.qxQuestionQuestions, whose rows pair a parent question with a child question, each pair
 * with its own order and optional grid column references. The four associations resolve those
 * keys: FKQxQuestion reads ParentQuestionID and QxQuestion reads ChildQuestionID, while
 * FKGridColumn reads GridColumnID and GridColumn reads ChildColumnID, so the navigation names do
 * not match the keys they follow.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("qxQuestionQuestions", Schema="dbo")]
    public class QxQuestionQuestions
    {
        /// <summary>
        /// The explicit name maps this key to the column qxQuestionQuestionsID with its lowercase
        /// prefix instead of the property name; no identity is mapped, so the caller assigns the
        /// key.
        /// </summary>
        [Column("qxQuestionQuestionsID"), PrimaryKey, NotNull   ] public Guid  QxQuestionQuestionsID { get; set; } // uniqueidentifier
        /// <summary>
        /// Both question keys are nullable and nothing in this class requires them to be set, so a
        /// row can load with either question navigation null.
        /// </summary>
        [Column              , Nullable] public Guid? ParentQuestionID    { get; set; } // uniqueidentifier
        [Column              , Nullable] public Guid? ChildQuestionID     { get; set; } // uniqueidentifier
        [Column              , Nullable] public int?  QuestionOrder       { get; set; } // int
        [Column              , Nullable] public Guid? GridColumnID        { get; set; } // uniqueidentifier
        [Column              , Nullable] public Guid? ChildColumnID       { get; set; } // uniqueidentifier

        #region Associations

        /// <summary>
        /// FK__qxQuestio__GridC__390E6C01 (GridColumn.GridColumnID)
        /// </summary>
        [Association(ThisKey = nameof(GridColumnID), OtherKey = nameof(GridColumn.GridColumnID), CanBeNull = true)]
        public GridColumn? FKGridColumn { get; set; } = null;

        /// <summary>
        /// FK_QXQUESTI_REFERENCE_QXQUESTI (qxQuestion.QuestionID)
        /// </summary>
        [Association(ThisKey = nameof(ParentQuestionID), OtherKey = nameof(QxQuestion.QuestionID), CanBeNull = true)]
        public QxQuestion? FKQxQuestion { get; set; } = null;

        /// <summary>
        /// FK__qxQuestio__Child__381A47C8 (GridColumn.GridColumnID)
        /// </summary>
        [Association(ThisKey = nameof(ChildColumnID), OtherKey = nameof(GridColumn.GridColumnID), CanBeNull = true)]
        public GridColumn? GridColumn { get; set; } = null;

        /// <summary>
        /// FK_QXQUESTI_REFERENCE_QXQUESTI2 (qxQuestion.QuestionID)
        /// </summary>
        [Association(ThisKey = nameof(ChildQuestionID), OtherKey = nameof(QxQuestion.QuestionID), CanBeNull = true)]
        public QxQuestion? QxQuestion { get; set; } = null;

        #endregion
    }
}
