/*
 * Maps dbo.qxQuestionTypeColourRange rows for LinqToDB: each row names a band from MinValue to
 * MaxValue and links it to one QxColour through ColourID and to one QxQuestionType through
 * QuestionTypeID, and QxQuestionType.QxQuestionTypeColourRanges collects the rows for a type.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("qxQuestionTypeColourRange", Schema="dbo")]
    public class QxQuestionTypeColourRange
    {
        [PrimaryKey, NotNull   ] public Guid  QuestionTypeColourRangeID { get; set; } // uniqueidentifier
        [Column              , Nullable] public string? Name                       { get; set; } // nvarchar(64)
        /// <summary>
        /// Both bounds are nullable ints with no check here that MinValue is at most MaxValue, and
        /// the class does not define whether a bound is inclusive.
        /// </summary>
        [Column              , Nullable] public int?    MinValue                   { get; set; } // int
        [Column              , Nullable] public int?    MaxValue                   { get; set; } // int
        [Column              , Nullable] public Guid?   ColourID                   { get; set; } // uniqueidentifier
        [Column              , Nullable] public Guid?   QuestionTypeID             { get; set; } // uniqueidentifier

        #region Associations

        /// <summary>
        /// FK_qxQuestionTypeColourRange_qxColour (qxColour.ColourID)
        /// </summary>
        [Association(ThisKey = nameof(ColourID), OtherKey = nameof(QxColour.ColourID), CanBeNull = true)]
        public QxColour? QxColour { get; set; } = null;

        /// <summary>
        /// FK_qxQuestionTypeColourRange_qxQuestionType (qxQuestionType.QuestionTypeID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(QxQuestionType.QuestionTypeID), CanBeNull = true)]
        public QxQuestionType? QxQuestionType { get; set; } = null;

        #endregion
    }
}
