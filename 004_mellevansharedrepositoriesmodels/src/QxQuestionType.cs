/*
 * Maps dbo.qxQuestionType rows for LinqToDB, holding per-type settings such as the mask, character
 * limits and step. QuestionTypeID is the key, and most associations in the class are
 * back-reference collections that gather rows of another table carrying that key; ControlTypeID
 * and BluetoothConfigID are the only keys that point outward, to a single QxQuestionControlType
 * and BluetoothConfig. All associations set CanBeNull, so queries through them use outer joins,
 * and all stay null until a query loads them.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// The attribute fixes table and schema; the class name plays no part in the SQL.
    /// </summary>
    [Table("qxQuestionType", Schema="dbo")]
    public class QxQuestionType
    {
        /// <summary>
        /// Six collection associations reach NotesNextStepsConfig through this key, each on a
        /// different column: FKNotesNextStepsConfigs on PriorityQuestionTypeID,
        /// FKNotesNextStepsConfigs1 on CommentsQuestionTypeID, FKNotesNextStepsConfigs2 on
        /// NextStepsQuestionTypeID, FKNotesNextStepsConfigs3 on NotesQuestionTypeID,
        /// FKNotesNextStepsConfigs4 on PhotoQuestionTypeID and NotesNextStepsConfigs on
        /// ReasonQuestionTypeID. One config row can therefore appear in several of them, and the
        /// numeric suffixes say nothing about which column each uses.
        /// </summary>
        [PrimaryKey, NotNull   ] public Guid QuestionTypeID         { get; set; } // uniqueidentifier
        /// <summary>
        /// The trailing SQL types are not carried by the attributes; limits such as nvarchar(256)
        /// are enforced by the database, not by this class.
        /// </summary>
        [Column              , Nullable] public string? TypeName             { get; set; } // nvarchar(256)
        /// <summary>
        /// ControlTypeID is the local key of the QxQuestionControlType association; while it is
        /// null that navigation loads as null, and the same value places this type in
        /// QxQuestionControlType.QxQuestionTypes.
        /// </summary>
        [Column              , Nullable] public Guid?   ControlTypeID        { get; set; } // uniqueidentifier
        /// <summary>
        /// Mask is a NotNull column, and the null! initializer only quiets the compiler's nullable
        /// warning; a new instance still holds null until Mask is assigned, so callers set it
        /// before inserting.
        /// </summary>
        [Column              , NotNull   ] public string Mask                 { get; set; } = null!; // nvarchar(20)
        /// <summary>
        /// NotNull bools here and Step below are false or 0 on a new instance, and an insert writes
        /// those values explicitly.
        /// </summary>
        [Column              , NotNull   ] public bool   StoreLiteralCharacter { get; set; } // bit
        /// <summary>
        /// MinChars and MaxChars are independent nullable ints; this class neither compares them
        /// nor requires both to be set.
        /// </summary>
        [Column              , Nullable] public int?    MinChars             { get; set; } // int
        [Column              , Nullable] public int?    MaxChars             { get; set; } // int
        /// <summary>
        /// SortOrder is stored as text, not as a number, so sorting types by it in SQL compares
        /// strings: "10" sorts before "9".
        /// </summary>
        [Column              , Nullable] public string? SortOrder            { get; set; } // nvarchar(256)
        [Column              , Nullable] public bool?   ShowLabel            { get; set; } // bit
        /// <summary>
        /// BluetoothConfigID is the local key of the BluetoothConfig association, matched against
        /// BluetoothConfig.BluetoothConfigID.
        /// </summary>
        [Column              , Nullable] public Guid?   BluetoothConfigID    { get; set; } // uniqueidentifier
        /// <summary>
        /// Step is a float column mapped to double, so a value such as 0.1 is held as a binary
        /// approximation and comparisons against decimal literals may not be exact.
        /// </summary>
        [Column              , NotNull   ] public double Step                 { get; set; } // float

        #region Associations

        /// <summary>
        /// FK_AxAssetDef_QuestionType_BACK_REFERENCE (AxAssetDef.QuestionTypeID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(AxAssetDef.QuestionTypeID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<AxAssetDef>? AxAssetDefs { get; set; } = null;

        /// <summary>
        /// FK_AxAssetTypeDefaultDef_QuestionType_BACK_REFERENCE (AxAssetTypeDefaultDef.QuestionTypeID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(AxAssetTypeDefaultDef.QuestionTypeID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<AxAssetTypeDefaultDef>? AxAssetTypeDefaultDefs { get; set; } = null;

        /// <summary>
        /// FK_qxQuestionType_BluetoothConfig (BluetoothConfig.BluetoothConfigID)
        /// </summary>
        [Association(ThisKey = nameof(BluetoothConfigID), OtherKey = nameof(BluetoothConfig.BluetoothConfigID), CanBeNull = true)]
        public BluetoothConfig? BluetoothConfig { get; set; } = null;

        /// <summary>
        /// FK_notesNextStepsConfig_PriorityQuestionType_BACK_REFERENCE (NotesNextStepsConfig.PriorityQuestionTypeID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(NotesNextStepsConfig.PriorityQuestionTypeID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<NotesNextStepsConfig>? FKNotesNextStepsConfigs { get; set; } = null;

        /// <summary>
        /// FK_NotesNextStepsConfig_CommentsQuestionType_BACK_REFERENCE (NotesNextStepsConfig.CommentsQuestionTypeID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(NotesNextStepsConfig.CommentsQuestionTypeID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<NotesNextStepsConfig>? FKNotesNextStepsConfigs1 { get; set; } = null;

        /// <summary>
        /// FK_NotesNextStepsConfig_NextStepsQuestionType_BACK_REFERENCE (NotesNextStepsConfig.NextStepsQuestionTypeID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(NotesNextStepsConfig.NextStepsQuestionTypeID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<NotesNextStepsConfig>? FKNotesNextStepsConfigs2 { get; set; } = null;

        /// <summary>
        /// FK_NotesNextStepsConfig_NotesQuestionType_BACK_REFERENCE (NotesNextStepsConfig.NotesQuestionTypeID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(NotesNextStepsConfig.NotesQuestionTypeID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<NotesNextStepsConfig>? FKNotesNextStepsConfigs3 { get; set; } = null;

        /// <summary>
        /// FK_NotesNextStepsConfig_PhotoQuestionType_BACK_REFERENCE (NotesNextStepsConfig.PhotoQuestionTypeID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(NotesNextStepsConfig.PhotoQuestionTypeID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<NotesNextStepsConfig>? FKNotesNextStepsConfigs4 { get; set; } = null;

        /// <summary>
        /// FK_QxQuestionType_GridColumn_BACK_REFERENCE (GridColumn.QuestionTypeID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(GridColumn.QuestionTypeID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<GridColumn>? GridColumns { get; set; } = null;

        /// <summary>
        /// FK_QxQuestionType_JobTaskDefault_BACK_REFERENCE (JobTaskDefault.QuestionTypeID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(JobTaskDefault.QuestionTypeID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<JobTaskDefault>? JobTaskDefaults { get; set; } = null;

        /// <summary>
        /// FK_QxQuestionType_JobTask_BACK_REFERENCE (JobTask.QuestionTypeID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(JobTask.QuestionTypeID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<JobTask>? JobTasks { get; set; } = null;

        /// <summary>
        /// FK_qxNotesNextSteps_ReasonQuestionType_BACK_REFERENCE (NotesNextStepsConfig.ReasonQuestionTypeID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(NotesNextStepsConfig.ReasonQuestionTypeID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<NotesNextStepsConfig>? NotesNextStepsConfigs { get; set; } = null;

        /// <summary>
        /// FK_QXQUESTIONTYPE_QXANSWERTYPE_BACK_REFERENCE (QxAnswerType.QuestionTypeID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(QxAnswerType.QuestionTypeID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<QxAnswerType>? QxAnswerTypes { get; set; } = null;

        /// <summary>
        /// FK_qxQuestionType_qxQuestionControlType (QxQuestionControlType.ControlTypeID)
        /// </summary>
        [Association(ThisKey = nameof(ControlTypeID), OtherKey = nameof(QxQuestionControlType.ControlTypeID), CanBeNull = true)]
        public QxQuestionControlType? QxQuestionControlType { get; set; } = null;

        /// <summary>
        /// fk_QuestionTypeID_BACK_REFERENCE (qxQuestion.QuestionTypeID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(QxQuestion.QuestionTypeID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<QxQuestion>? QxQuestions { get; set; } = null;

        /// <summary>
        /// FK_qxQuestionTypeColourRange_qxQuestionType_BACK_REFERENCE (qxQuestionTypeColourRange.QuestionTypeID)
        /// </summary>
        [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(QxQuestionTypeColourRange.QuestionTypeID), CanBeNull = true)]
        public System.Collections.Generic.IEnumerable<QxQuestionTypeColourRange>? QxQuestionTypeColourRanges { get; set; } = null;

        #endregion
    }
}
