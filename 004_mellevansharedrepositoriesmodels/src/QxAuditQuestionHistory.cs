/*
 * Maps the dbo.qxAuditQuestion_History table to a plain LinqToDB entity with one auto-property per
 * column, so history rows can be queried with LINQ and turned into objects. Each property carries
 * Column plus NotNull or Nullable, and every value type is made nullable wherever the column
 * allows NULL. No member is marked PrimaryKey and the class declares no associations. Related rows
 * therefore cannot be reached by navigation, and any lookup or join has to be written against the
 * columns explicitly.
 */
namespace mellevan.shared.repositories.models
{
    using System;
    using System.Data.Common;
    using System.Linq.Expressions;

    using LinqToDB;
    using LinqToDB.Data;
    using LinqToDB.DataProvider;
    using LinqToDB.Expressions;
    using LinqToDB.Linq;
    using LinqToDB.Mapping;
    using LinqToDB.SqlQuery;
    using LinqToDB.Tools;

    #pragma warning disable 1574, 1591

    [Table("qxAuditQuestion_History", Schema="dbo")]
    public class QxAuditQuestionHistory
    {
        /// <summary>
        /// AuditQuestionID is an ordinary column here rather than a key, so the mapping does not
        /// treat it as unique, and code reading by this ID should expect a sequence rather than a
        /// single row.
        /// </summary>
        [Column, NotNull    ] public Guid      AuditQuestionID   { get; set; } // uniqueidentifier
        [Column,    Nullable] public Guid?     QuestionID        { get; set; } // uniqueidentifier
        [Column,    Nullable] public string    TextValue         { get; set; } // varchar(8000)
        [Column,    Nullable] public double?   NumericValue      { get; set; } // float
        [Column,    Nullable] public double?   Weighting         { get; set; } // float
        [Column,    Nullable] public Guid?     AuditSectionID    { get; set; } // uniqueidentifier
        [Column,    Nullable] public bool?     IsNAValue         { get; set; } // bit
        [Column,    Nullable] public string    Notes             { get; set; } // varchar(Max)
        [Column,    Nullable] public double?   MaxValue          { get; set; } // float
        /// <summary>
        /// The whole image column arrives as one byte array on read. A null property stands for a
        /// NULL column, which is different from an empty array.
        /// </summary>
        [Column,    Nullable] public byte[]    ImageValue        { get; set; } // image
        [Column,    Nullable] public string    NextSteps         { get; set; } // varchar(Max)
        [Column,    Nullable] public Guid?     NextQuestionID    { get; set; } // uniqueidentifier
        [Column,    Nullable] public string    BlobURI           { get; set; } // varchar(Max)
        /// <summary>
        /// TrendScoringEnabled is a nullable bool, so readers have to handle null separately from
        /// false. The trend numeric and text values beside it are independent nullable columns, and
        /// nothing in the mapping ties them to the flag.
        /// </summary>
        [Column,    Nullable] public bool?     TrendScoringEnabled           { get; set; } // bit
        [Column,    Nullable] public double?   TrendScoringNumericValue       { get; set; } // float
        [Column,    Nullable] public string    TrendScoringTextValue          { get; set; } // varchar(8000)
        /// <summary>
        /// Notes, NextSteps, Reason, Photo, Priority and Comments each repeat the same set of
        /// BlobURI, NumericValue, PaymentValue and TreePath columns. LinqToDB selects only mapped
        /// properties, so a column added to one group in the database is not read until a matching
        /// property is added here.
        /// </summary>
        [Column,    Nullable] public string    NotesBlobURI      { get; set; } // varchar(Max)
        [Column,    Nullable] public double?   NotesNumericValue              { get; set; } // float
        [Column,    Nullable] public double?   NotesPaymentValue              { get; set; } // float
        [Column,    Nullable] public string    NextStepsBlobURI  { get; set; } // varchar(Max)
        [Column,    Nullable] public double?   NextStepsNumericValue          { get; set; } // float
        [Column,    Nullable] public double?   NextStepsPaymentValue          { get; set; } // float
        [Column,    Nullable] public string    Reason            { get; set; } // varchar(Max)
        [Column,    Nullable] public string    ReasonBlobURI     { get; set; } // varchar(Max)
        [Column,    Nullable] public double?   ReasonNumericValue             { get; set; } // float
        [Column,    Nullable] public double?   ReasonPaymentValue             { get; set; } // float
        [Column,    Nullable] public string    Photo             { get; set; } // varchar(Max)
        [Column,    Nullable] public string    PhotoBlobURI      { get; set; } // varchar(Max)
        [Column,    Nullable] public double?   PhotoNumericValue              { get; set; } // float
        [Column,    Nullable] public double?   PhotoPaymentValue              { get; set; } // float
        [Column,    Nullable] public string    Priority          { get; set; } // varchar(Max)
        [Column,    Nullable] public string    Comments          { get; set; } // varchar(Max)
        [Column,    Nullable] public string    PriorityBlobURI   { get; set; } // varchar(Max)
        [Column,    Nullable] public string    CommentsBlobURI   { get; set; } // varchar(Max)
        [Column,    Nullable] public double?   PriorityNumericValue           { get; set; } // float
        [Column,    Nullable] public double?   CommentsNumericValue           { get; set; } // float
        [Column,    Nullable] public double?   PriorityPaymentValue           { get; set; } // float
        [Column,    Nullable] public double?   CommentsPaymentValue           { get; set; } // float
        /// <summary>
        /// The TreePath columns are nvarchar while the other text columns are varchar. Both map to
        /// string, so the difference cannot be seen from C#.
        /// </summary>
        [Column,    Nullable] public string    TreePath          { get; set; } // nvarchar(Max)
        [Column,    Nullable] public string    NotesTreePath     { get; set; } // nvarchar(Max)
        [Column,    Nullable] public string    NextStepsTreePath { get; set; } // nvarchar(Max)
        [Column,    Nullable] public string    ReasonTreePath    { get; set; } // nvarchar(Max)
        [Column,    Nullable] public string    PhotoTreePath     { get; set; } // nvarchar(Max)
        [Column,    Nullable] public string    PriorityTreePath  { get; set; } // nvarchar(Max)
        [Column,    Nullable] public string    CommentsTreePath  { get; set; } // nvarchar(Max)
        /// <summary>
        /// SqlGeography comes from Microsoft.SqlServer.Types, so that assembly must be loadable
        /// whenever this class is materialised. Latitude and Longitude are separate float columns,
        /// and the mapping does not keep them in step with Position.
        /// </summary>
        [Column,    Nullable] public Microsoft.SqlServer.Types.SqlGeography Position { get; set; } // geography
        [Column,    Nullable] public double?   Latitude          { get; set; } // float
        [Column,    Nullable] public double?   Longitude         { get; set; } // float
        /// <summary>
        /// numeric(10,3) holds at most seven digits before the point and three after, so
        /// 1234567.891 fits, while a radius of 12345678 would not.
        /// </summary>
        [Column,    Nullable] public decimal?  Radius            { get; set; } // numeric(10,3)
        [Column,    Nullable] public DateTime? GeoTagDateTime    { get; set; } // datetime
        /// <summary>
        /// The user is held only as a bare Guid. Unlike QxAuditSection, no WebUser association is
        /// declared, so resolving the user takes a separate join.
        /// </summary>
        [Column,    Nullable] public Guid?     LastModifiedWebUserID { get; set; } // uniqueidentifier
        [Column, NotNull    ] public bool      EditableAfterSubmit { get; set; } // bit
        /// <summary>
        /// In QxAuditSection these two columns are skipped on insert and update, but here they are
        /// ordinary columns. An insert through this class therefore writes whatever the properties
        /// hold, which is the default DateTime if they were never set.
        /// </summary>
        [Column, NotNull    ] public DateTime  SysStartTime      { get; set; } // datetime2
        [Column, NotNull    ] public DateTime  SysEndTime        { get; set; } // datetime2
        [Column,    Nullable] public Guid?     TextColourID      { get; set; } // uniqueidentifier
        [Column,    Nullable] public Guid?     BackgroundColourID { get; set; } // uniqueidentifier
        [Column,    Nullable] public string    DisplayText       { get; set; } // nvarchar(Max)
        [Column,    Nullable] public Guid?     MediaID           { get; set; } // uniqueidentifier
        [Column,    Nullable] public string    DisplayIconSet    { get; set; } // varchar(200)
        [Column,    Nullable] public string    DisplayIconName   { get; set; } // varchar(200)
    }
}
