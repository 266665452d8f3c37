/*
 * Maps dbo.qxQuestionControlType rows for LinqToDB; ControlTypeID is the key, and the
 * QxQuestionTypes collection, which stays null until a query loads it, gathers the question types
 * whose ControlTypeID equals it.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("qxQuestionControlType", Schema="dbo")]
    public class QxQuestionControlType
    {
        [PrimaryKey, NotNull   ] public Guid ControlTypeID  { get; set; } // uniqueidentifier
        [Column              , Nullable] public string? ControlType   { get; set; } // nvarchar(140)
        /// <summary>
        /// NotNull, so a new instance holds false and an insert writes false unless the caller sets
        /// it.
        /// </summary>
        [Column              , NotNull   ] public bool   IsHierarchical { get; set; } // bit

        #region Associations

        /// <summary>
        /// FK_qxQuestionType_qxQuestionControlType_BACK_REFERENCE (qxQuestionType.ControlTypeID)
        /// </summary>
        [Association(ThisKey = nameof(ControlTypeID), OtherKey = nameof(QxQuestionType.ControlTypeID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<QxQuestionType>? QxQuestionTypes { get; set; } = null;

        #endregion
    }
}
