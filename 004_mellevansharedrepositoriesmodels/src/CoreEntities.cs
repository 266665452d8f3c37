using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models
{
    [Table(Schema="dbo", Name="axJobPart")]
    public class AxJobPart : IJobOptionalChildEntity
    {
        /// <summary>
        /// JobPartID has no database default shown, so callers must supply a new Guid. Guid.Empty
        /// would be accepted once and then collide as a duplicate key.
        /// </summary>
        [PrimaryKey, NotNull] public System.Guid JobPartID { get; set; } //uniqueidentifier
        /// <summary>
        /// Nullable because a part may exist without a job, as the IJobOptionalChildEntity contract
        /// allows. The Job association is then a left join and comes back null.
        /// </summary>
        [Column, Nullable] public System.Guid? JobID { get; set; } //uniqueidentifier
        [Column, Nullable] public System.Guid? PartID { get; set; } //uniqueidentifier
        /// <summary>
        /// TradeCost and CustomerCost map to SQL money, which keeps four decimal places. Decimal
        /// values with more places are rounded by the database.
        /// </summary>
        [Column, Nullable] public decimal? TradeCost { get; set; } //money
        [Column, Nullable] public decimal? CustomerCost { get; set; } //money
        [Column, Nullable] public int? Quantity { get; set; } //int
        /// <summary>
        /// At most 20 characters. Longer serial numbers cause an insert or update error.
        /// </summary>
        [Column, Nullable] public string SerialNumber { get; set; } //nvarchar(20)
        /// <summary>
        /// nvarchar(-1) is nvarchar(max), so no length limit applies here.
        /// </summary>
        [Column, Nullable] public string Notes { get; set; } //nvarchar(-1)
        [Column, Nullable] public System.Guid? PartStatusID { get; set; } //uniqueidentifier
        [Column, Nullable] public bool? PartFitted { get; set; } //bit
        /// <summary>
        /// Nullable, so a null Enabled is neither true nor false in queries. Filters such as
        /// Enabled == true exclude null rows.
        /// </summary>
        [Column, Nullable] public bool? Enabled { get; set; } //bit
        [Column, Nullable] public System.Guid? PartAddReasonID { get; set; } //uniqueidentifier

        // M2M_1N: Many to one via reference, based on FK:FK_axJobPart_axPart
        [Association(ThisKey="PartID", OtherKey="PartID", CanBeNull=true)]
        public AxPart AxPart { get; set; }
        // M2M_1N: Many to one via reference, based on FK:FK_axJobPart_axPartAddReason
        [Association(ThisKey="PartAddReasonID", OtherKey="PartAddReasonID", CanBeNull=true)]
        public AxPartAddReason AxPartAddReason { get; set; }
        // M2M_1N: Many to one via reference, based on FK:FK_axJobPart_Job
        [Association(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
        public Job Job { get; set; }
        // M2M_1N: Many to one via reference, based on FK:FK_axJobPart_PartStatus
        [Association(ThisKey="PartStatusID", OtherKey="PartStatusID", CanBeNull=true)]
        public PartStatus PartStatus { get; set; }
    }

    [Table(Schema="dbo", Name="axJobTaskAsset")]
    public class AxJobTaskAsset
    {
        // M2M_1N: Many to one via reference, based on FK:FK_JobTaskAsset_AssetStatus
        [Association(ThisKey="AssetStatusID", OtherKey="AssetStatusID", CanBeNull=false)]
        public AxAssetStatus AxAssetStatus { get; set; }

        [PrimaryKey, NotNull] public System.Guid JobTaskAssetID { get; set; } //uniqueidentifier
        [Column, Nullable] public System.Guid? JobTaskID { get; set; } //uniqueidentifier
        [Column, Nullable] public System.Guid? AssetID { get; set; } //uniqueidentifier
        /// <summary>
        /// Although the column accepts null, the AxAssetStatus association above is declared with
        /// CanBeNull=false, so linq2db joins it as an inner join. Queries that navigate to the
        /// status silently drop rows whose AssetStatusID is null. Change both sides together if
        /// nulls must survive such queries.
        /// </summary>
        [Column, Nullable] public int? AssetStatusID { get; set; } //int
        [Column, Nullable] public string Notes { get; set; } //nvarchar(-1)
        /// <summary>
        /// As on AxJobPart, a null Enabled does not match Enabled == true or Enabled == false
        /// filters.
        /// </summary>
        [Column, Nullable] public bool? Enabled { get; set; } //bit

        // M2M_1N: Many to one via reference, based on FK:FK_axJobTaskAsset_axAsset
        [Association(ThisKey="AssetID", OtherKey="AssetID", CanBeNull=true)]
        public AxAsset AxAsset { get; set; }
        /// <summary>
        /// This is a back reference with no KeyName. It is resolved purely by matching
        /// JobTaskAssetID, loads lazily only when included in a query, and yields an empty sequence
        /// when no forms exist.
        /// </summary>
        [Association(ThisKey="JobTaskAssetID", OtherKey="JobTaskAssetID", CanBeNull=true)]
        public IEnumerable<AxJobTaskAssetForm> AxJobTaskAssetForms { get; set; }
        // M2M_1N: One to many via axJobTaskAssetPart.JobTaskAssetID
        [Association(ThisKey="JobTaskAssetID", OtherKey="JobTaskAssetID", CanBeNull=true)]
        public IEnumerable<AxJobTaskAssetPart> AxJobTaskAssetParts { get; set; }
        // M2M_1N: Many to one via reference, based on FK:FK_axJobTaskAsset_JobTask
        [Association(ThisKey="JobTaskID", OtherKey="JobTaskID", CanBeNull=true)]
        public JobTask JobTask { get; set; }
    }

    [Table(Schema="dbo", Name="Credit")]
    public class Credit : IJobOptionalChildEntity
    {
        [PrimaryKey, NotNull] public System.Guid CreditID { get; set; } //uniqueidentifier
        [Column, Nullable] public System.Guid? JobID { get; set; } //uniqueidentifier
        [Column, Nullable] public System.Guid? AuditID { get; set; } //uniqueidentifier
        [Column, Nullable] public string PDAUserID { get; set; } //nvarchar(50)
        /// <summary>
        /// Stored as SQL float (double), unlike the money columns on AxJobPart. Amounts are binary
        /// floating point, so 0.1 + 0.2 compares unequal to 0.3. Round before comparing or summing
        /// into decimal totals.
        /// </summary>
        [Column, NotNull] public double CreditAmount { get; set; } //float
        /// <summary>
        /// SQL datetime cannot hold dates before 1753, so an unset DateTime (DateTime.MinValue,
        /// year 1) fails on insert. Always assign a real value; the column is NotNull, so there is
        /// no null fallback.
        /// </summary>
        [Column, NotNull] public System.DateTime CreditDate { get; set; } //datetime
        /// <summary>
        /// Required and limited to three characters. Longer codes fail on insert rather than being
        /// truncated by the mapping.
        /// </summary>
        [Column, NotNull] public string CurrencyCode { get; set; } //nvarchar(3)
        [Column, Nullable] public bool? Successful { get; set; } //bit
        [Column, Nullable] public string ResultCode { get; set; } //nvarchar(50)
        [Column, Nullable] public string Comment { get; set; } //nvarchar(-1)

        // M2M_1N: Many to one via reference, based on FK:FK_Credit_Job
        [Association(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
        public Job Job { get; set; }
        // M2M_1N: Many to one via reference, based on FK:FK_Credit_qxAudit
        [Association(ThisKey="AuditID", OtherKey="AuditID", CanBeNull=true)]
        public QxAudit QxAudit { get; set; }
    }

    [Table(Schema="dbo", Name="EntityDocStore")]
    public class EntityDocStore : IJobOptionalChildEntity
    {
        /// <summary>
        /// The key must be supplied by the caller. Every link below is optional, so a document may
        /// be attached to a site, customer, job, quote, follow-up action or none of them at once.
        /// </summary>
        [PrimaryKey, NotNull] public System.Guid EntityDocID { get; set; } //uniqueidentifier
        [Column, Nullable] public System.Guid? SiteID { get; set; } //uniqueidentifier
        [Column, Nullable] public System.Guid? CustomerID { get; set; } //uniqueidentifier
        [Column, Nullable] public System.Guid? JobID { get; set; } //uniqueidentifier
        [Column, NotNull] public string Description { get; set; } //nvarchar(-1)
        /// <summary>
        /// The same datetime range rule as CreditDate applies: DateTime.MinValue is rejected by the
        /// column, so set this before saving.
        /// </summary>
        [Column, NotNull] public System.DateTime UploadDate { get; set; } //datetime
        /// <summary>
        /// FileName is required and limited to 350 characters, the same limit as BlobURI and
        /// VirtualPath.
        /// </summary>
        [Column, NotNull] public string FileName { get; set; } //nvarchar(350)
        [Column, Nullable] public string BlobURI { get; set; } //nvarchar(350)
        [Column, Nullable] public System.Guid? MediaID { get; set; } //uniqueidentifier
        /// <summary>
        /// Unlike the Enabled flags on AxJobPart and AxJobTaskAsset, this one is non-nullable, so
        /// new rows default to false in C# unless set explicitly.
        /// </summary>
        [Column, NotNull] public bool Enabled { get; set; } //bit
        [Column, Nullable] public System.Guid? FollowUpActionID { get; set; } //uniqueidentifier
        [Column, Nullable] public System.Guid? FUAStateID { get; set; } //uniqueidentifier
        [Column, Nullable] public string Category { get; set; } //nvarchar(-1)
        [Column, Nullable] public System.Guid? QuoteID { get; set; } //uniqueidentifier
        [Column, Nullable] public string VirtualPath { get; set; } //nvarchar(350)

        // M2M_1N: Many to one via reference, based on FK:FK_EntityDocStore_Customer
        [Association(ThisKey="CustomerID", OtherKey="CustomerID", CanBeNull=true)]
        public Customer Customer { get; set; }
        // M2M_1N: Many to one via reference, based on FK:FK_EntityDocStore_FollowUpAction
        [Association(ThisKey="FollowUpActionID", OtherKey="FollowUpActionID", CanBeNull=true)]
        public FollowUpAction FollowUpAction { get; set; }
        // M2M_1N: Many to one via reference, based on FK:FK_EntityDocStore_FUAState
        [Association(ThisKey="FUAStateID", OtherKey="FUAStateID", CanBeNull=true)]
        public FUAState FUAState { get; set; }
        // M2M_1N: Many to one via reference, based on FK:FK_EntityDocStore_Job
        [Association(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
        public Job Job { get; set; }
        // M2M_1N: Many to one via reference, based on FK:FK_EntityDocStore_Media
        [Association(ThisKey="MediaID", OtherKey="MediaID", CanBeNull=true)]
        public Media Media { get; set; }
        // M2M_1N: Many to one via reference, based on FK:FK_EntityDocStore_Quote
        [Association(ThisKey="QuoteID", OtherKey="QuoteID", CanBeNull=true)]
        public Quote Quote { get; set; }
        // M2M_1N: Many to one via reference, based on FK:FK_EntityDocStore_Site
        [Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)]
        public Site Site { get; set; }
    }
}
