/*
 * Maps the dbo.JobTask table: one task or question on a job, with its answer, an optional image,
 * an order number, a tree path and an optional geotag. Besides the links to a job, a question type
 * and a task category, it declares a one-to-many AxJobTaskAssets collection keyed on JobTaskID.
 * LINQ to DB fills that collection only when a query asks for it. Every association is CanBeNull =
 * true, so each loads with a left join and stays null or empty when nothing matches.
 */
namespace mellevan.shared.repositories.models;
using LinqToDB.Mapping;

[Table(Schema = "dbo", Name = "JobTask")]
public class JobTask : mellevan.shared.repositories.models.interfaces.IJobOptionalChildEntity {
    [Column("JobTaskID"),         NotNull, PrimaryKey      ] public Guid             JobTaskID        { get; set; }  // uniqueidentifier
    [Column("Description"),       Nullable                 ] public string?           Description      { get; set; }  // text
    [Column("Quantity"),          Nullable                 ] public int?             Quantity         { get; set; }  // int
    /// <summary>
    /// The answer is stored as text of up to 100 characters for every question type, so numeric or
    /// yes/no answers are strings here.
    /// </summary>
    [Column("SelectedAnswer"),    Nullable                 ] public string?           SelectedAnswer   { get; set; }  // varchar(100)
    [Column("TaskCategoryID"),    Nullable                 ] public Guid?            TaskCategoryID   { get; set; }  // uniqueidentifier
    [Column("JobID"),             Nullable                 ] public Guid?            JobID            { get; set; }  // uniqueidentifier
    [Column("QuestionTypeID"),    Nullable                 ] public Guid?            QuestionTypeID   { get; set; }  // uniqueidentifier
    /// <summary>
    /// ImageValue and BlobURI are both nullable, so a task's image can be stored inline, by
    /// reference, or not at all.
    /// </summary>
    [Column("ImageValue"),        Nullable                 ] public byte[]?           ImageValue       { get; set; }  // image
    /// <summary>
    /// A nullable order number. In ascending order, SQL Server sorts rows with a null TaskOrder
    /// first.
    /// </summary>
    [Column("TaskOrder"),         Nullable                 ] public int?             TaskOrder        { get; set; }  // int
    [Column("BlobURI"),           Nullable                 ] public string?           BlobURI          { get; set; }  // nvarchar(1000)
    [Column("Enabled"),           Nullable                 ] public bool?            Enabled          { get; set; }  // bit
    [Column("TreePath"),          Nullable                 ] public string?           TreePath         { get; set; }  // varchar(500)
    /// <summary>
    /// Uses the SQL Server geography type, which needs the Microsoft.SqlServer.Types assembly at
    /// run time to read or write. Latitude and Longitude are separate columns, and nothing here
    /// keeps them in step with Position.
    /// </summary>
    [Column("Position"),          Nullable                 ] public Microsoft.SqlServer.Types.SqlGeography? Position        { get; set; }  // geography
    [Column("Latitude"),          Nullable                 ] public double?          Latitude         { get; set; }  // float
    [Column("Longitude"),         Nullable                 ] public double?          Longitude        { get; set; }  // float
    /// <summary>
    /// decimal(10,2) leaves at most eight digits before the point, for example 12345678.99.
    /// </summary>
    [Column("Radius"),            Nullable                 ] public decimal?          Radius           { get; set; }  // decimal(10,2)
    /// <summary>
    /// The time the geotag was taken, stored as datetime with no time zone.
    /// </summary>
    [Column("GeoTagDateTime"),    Nullable                 ] public DateTime?         GeoTagDateTime   { get; set; }  // datetime

    #region Associations
    /// <summary>
    /// FK_AxJobTaskAsset_JobTask_BackReference
    /// </summary>
    [LinqToDB.Mapping.Association(ThisKey = nameof(JobTaskID), OtherKey = nameof(mellevan.shared.repositories.models.AxJobTaskAsset.JobTaskID), CanBeNull = true)]
    public IEnumerable<AxJobTaskAsset>? AxJobTaskAssets { get; set; }  

    /// <summary>
    /// FK_JobTask_Job
    /// </summary>
    [Association(ThisKey = nameof(JobID), OtherKey = nameof(mellevan.shared.repositories.models.Job.JobID), CanBeNull = true)]
    public Job? Job { get; set; }

    /// <summary>
    /// FK_JobTask_qxQuestionType
    /// </summary>
    [Association(ThisKey = nameof(QuestionTypeID), OtherKey = nameof(mellevan.shared.repositories.models.QxQuestionType.QuestionTypeID), CanBeNull = true)]
    public QxQuestionType? QxQuestionType { get; set; }
    
    /// <summary>
    /// FK_JobTask_TaskCategory
    /// </summary>
    [Association(ThisKey = nameof(TaskCategoryID), OtherKey = nameof(mellevan.shared.repositories.models.TaskCategory.TaskCategoryID), CanBeNull = true)]
    public TaskCategory? TaskCategory { get; set; }
    #endregion
}
