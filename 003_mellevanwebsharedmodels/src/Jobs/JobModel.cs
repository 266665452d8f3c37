/*
 * Gathers a job's scalar fields, its child collections and its related lookup models into one
 * DataContract graph, serialized in DataMember order. The scalar section keeps raw ids, dates,
 * notes and signature data. From order 99 on, lists and nested models are created by property
 * initializers, so a JobModel built with new never holds null for them. The id fields and the
 * nested objects are kept separately and nothing here keeps them in step. Members marked
 * JsonPatchOperationIgnore are the trailing name strings and DurationUnit.
 */
using mellevan.web.shared.models.Attributes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    /// <summary>
    /// DataContract makes serialization opt-in: only members with DataMember are written. Every
    /// property in this class has one.
    /// </summary>
    [DataContract]
    public class JobModel
    {
        /// <summary>
        /// JobId is non-nullable and reads Guid.Empty until set. Child models such as
        /// JobExpenseModel and JobFormModel carry their own JobId, and nothing in this class sets
        /// those or checks them against this value.
        /// </summary>
        [DataMember(Order = 1)]
        public System.Guid JobId { get; set; }

        /// <summary>
        /// JobTypeId and JobStatusId are plain ints, defaulting to 0. The JobType and JobStatus
        /// objects further down are separate members, so changing the id does not change the
        /// object.
        /// </summary>
        [DataMember(Order = 2)]
        public int JobTypeId { get; set; }

        [DataMember(Order = 3)]
        public Nullable<System.Guid> WebUserId { get; set; }

        /// <summary>
        /// SlaId, ContractId and SiteId are non-nullable Guids. A payload without them and one with
        /// an explicit empty Guid produce the same value.
        /// </summary>
        [DataMember(Order = 4)]
        public System.Guid SlaId { get; set; }

        [DataMember(Order = 5)]
        public Nullable<System.Guid> EngineerId { get; set; }

        [DataMember(Order = 6)]
        public int JobStatusId { get; set; }

        /// <summary>
        /// Order jumps from 6 to 16. DataContractSerializer sorts members by the Order value alone,
        /// so the gap does not change where elements appear. A member given an order from 7 to 15
        /// would sit between these two.
        /// </summary>
        [DataMember(Order = 16)]
        public Nullable<int> JobRejectReasonId { get; set; }

        [DataMember(Order = 17)]
        public System.Guid ContractId { get; set; }

        /// <summary>
        /// CompleteUser, CompleteUserName and CompleteSiteOperativeId are three independent
        /// members. The same split applies to the arrival, reject and accept fields, and no code
        /// here ties them together.
        /// </summary>
        [DataMember(Order = 18)]
        public string CompleteUser { get; set; }

        [DataMember(Order = 19)]
        public string ArrivalUser { get; set; }

        [DataMember(Order = 20)]
        public string RejectUser { get; set; }

        [DataMember(Order = 21)]
        public System.Guid SiteId { get; set; }

        [DataMember(Order = 22)]
        public string PdaUserId { get; set; }

        [DataMember(Order = 23)]
        public string ClientRefNo { get; set; }

        [DataMember(Order = 24)]
        public string ContractName { get; set; }

        [DataMember(Order = 25)]
        public string SiteName { get; set; }

        [DataMember(Order = 26)]
        public string Address { get; set; }

        [DataMember(Order = 27)]
        public string Tel { get; set; }

        [DataMember(Order = 28)]
        public string Email { get; set; }

        [DataMember(Order = 29)]
        public string PostCode { get; set; }

        [DataMember(Order = 30)]
        public Nullable<System.DateTime> CreateDate { get; set; }

        [DataMember(Order = 31)]
        public Nullable<System.DateTime> StartDate { get; set; }

        [DataMember(Order = 32)]
        public Nullable<System.DateTime> EndDate { get; set; }

        [DataMember(Order = 33)]
        public Nullable<System.DateTime> ArrivalDate { get; set; }

        [DataMember(Order = 34)]
        public Nullable<System.DateTime> CompleteDate { get; set; }

        [DataMember(Order = 35)]
        public Nullable<System.DateTime> RejectDate { get; set; }

        [DataMember(Order = 36)]
        public string SubmissionNotes { get; set; }

        [DataMember(Order = 37)]
        public string OfficeNotes { get; set; }

        [DataMember(Order = 38)]
        public string CompletionNotes { get; set; }

        [DataMember(Order = 39)]
        public string RejectNotes { get; set; }

        [DataMember(Order = 40)]
        public string SignatureName { get; set; }

        /// <summary>
        /// SignatureImage is a byte array. DataContractSerializer writes arrays as base64 text in
        /// XML, and because EmitDefaultValue is left at its default, a null array is still emitted
        /// as a nil element.
        /// </summary>
        [DataMember(Order = 41)]
        public byte[] SignatureImage { get; set; }

        [DataMember(Order = 42)]
        public Nullable<System.DateTime> SignatureDateTime { get; set; }

        [DataMember(Order = 43)]
        public string Address1 { get; set; }

        [DataMember(Order = 44)]
        public string Address2 { get; set; }

        [DataMember(Order = 45)]
        public string Address3 { get; set; }

        /// <summary>
        /// RecurrenceRule, RecurrenceException and the ExceptionDates list are kept as plain
        /// strings. This class does no parsing of them.
        /// </summary>
        [DataMember(Order = 46)]
        public string RecurrenceRule { get; set; }

        [DataMember(Order = 47)]
        public Nullable<System.Guid> RecurrenceParent { get; set; }

        [DataMember(Order = 48)]
        public string ClientPO { get; set; }

        [DataMember(Order = 49)]
        public Nullable<int> Priority { get; set; }

        /// <summary>
        /// Latitude and Longitude are nullable independently, so one can be present while the other
        /// is null.
        /// </summary>
        [DataMember(Order = 50)]
        public Nullable<double> Latitude { get; set; }

        [DataMember(Order = 51)]
        public Nullable<double> Longitude { get; set; }

        [DataMember(Order = 52)]
        public Nullable<System.DateTime> GeoTagDateTime { get; set; }

        [DataMember(Order = 53)]
        public string CreatedByPdaUserId { get; set; }

        [DataMember(Order = 54)]
        public Nullable<System.Guid> LocationId { get; set; }

        [DataMember(Order = 55)]
        public Nullable<System.Guid> TeamId { get; set; }

        [DataMember(Order = 56)]
        public Nullable<System.Guid> OldTeamId { get; set; }

        [DataMember(Order = 57)]
        public Nullable<int> LastAuditInterval { get; set; }

        [DataMember(Order = 58)]
        public string InternalSignatureName { get; set; }

        [DataMember(Order = 59)]
        public byte[] InternalSignatureImage { get; set; }

        [DataMember(Order = 60)]
        public Nullable<System.DateTime> InternalSignatureDateTime { get; set; }

        [DataMember(Order = 61)]
        public string AcceptUser { get; set; }

        [DataMember(Order = 62)]
        public Nullable<System.DateTime> AcceptDate { get; set; }

        [DataMember(Order = 63)]
        public string RecurrenceException { get; set; }

        [DataMember(Order = 64)]
        public Nullable<bool> Notify { get; set; }

        [DataMember(Order = 65)]
        public Nullable<int> NotifyInterval { get; set; }

        /// <summary>
        /// ServerCreateDate and ServerModifyDate are separate from CreateDate. Setting one never
        /// updates the others.
        /// </summary>
        [DataMember(Order = 66)]
        public Nullable<System.DateTime> ServerCreateDate { get; set; }

        [DataMember(Order = 67)]
        public Nullable<System.DateTime> ServerModifyDate { get; set; }

        [DataMember(Order = 68)]
        public string InternalSignatureBlobUri { get; set; }

        [DataMember(Order = 69)]
        public string SignatureBlobUri { get; set; }

        [DataMember(Order = 70)]
        public Nullable<System.Guid> JobAreaId { get; set; }

        [DataMember(Order = 71)]
        public Nullable<System.Guid> JobCategoryId { get; set; }

        [DataMember(Order = 72)]
        public Nullable<System.Guid> JobIssueId { get; set; }

        [DataMember(Order = 73)]
        public string SiteContactName { get; set; }

        [DataMember(Order = 74)]
        public string SiteContactTel { get; set; }

        [DataMember(Order = 75)]
        public string SiteContactEmail { get; set; }

        [DataMember(Order = 76)]
        public Nullable<System.Guid> CountryId { get; set; }

        [DataMember(Order = 77)]
        public Nullable<System.DateTime> BlobUploadCompleteDateTime { get; set; }

        [DataMember(Order = 78)]
        public Nullable<System.Guid> SubLocationId { get; set; }

        [DataMember(Order = 79)]
        public Nullable<System.Guid> QuoteId { get; set; }

        [DataMember(Order = 80)]
        public Nullable<System.Guid> CloneFromId { get; set; }

        [DataMember(Order = 81)]
        public Nullable<System.Guid> SiteOperativeId { get; set; }

        [DataMember(Order = 82)]
        public Nullable<System.Guid> CompleteSiteOperativeId { get; set; }

        [DataMember(Order = 83)]
        public Nullable<System.Guid> RejectSiteOperativeId { get; set; }

        [DataMember(Order = 84)]
        public Nullable<System.Guid> ArrivalSiteOperativeId { get; set; }

        [DataMember(Order = 85)]
        public Nullable<System.Guid> AcceptSiteOperativeId { get; set; }

        [DataMember(Order = 86)]
        public Nullable<System.Guid> CreatedBySiteOperativeId { get; set; }

        [DataMember(Order = 87)]
        public string RejectBlobUri { get; set; }

        [DataMember(Order = 88)]
        public Nullable<System.Guid> CrmContactId { get; set; }

        /// <summary>
        /// From here through order 98, each string carries JsonPatchOperationIgnore, as does
        /// DurationUnit. No other member in the class has that attribute, including the collections
        /// and nested models.
        /// </summary>
        [DataMember(Order = 89)]
        [JsonPatchOperationIgnore]
        public string CountryName { get; set; }

        [DataMember(Order = 90)]
        [JsonPatchOperationIgnore]
        public string CreatePdaUserName { get; set; }

        [DataMember(Order = 91)]
        [JsonPatchOperationIgnore]
        public string CreateWebUserName { get; set; }

        [DataMember(Order = 92)]
        [JsonPatchOperationIgnore]
        public string CompleteUserName { get; set; }

        [DataMember(Order = 93)]
        [JsonPatchOperationIgnore]
        public string ArrivalUserName { get; set; }

        [DataMember(Order = 94)]
        [JsonPatchOperationIgnore]
        public string RejectUserName { get; set; }

        [DataMember(Order = 95)]
        [JsonPatchOperationIgnore]
        public string TeamName { get; set; }

        [DataMember(Order = 96)]
        [JsonPatchOperationIgnore]
        public string OldTeamName { get; set; }

        [DataMember(Order = 97)]
        [JsonPatchOperationIgnore]
        public string AcceptUserName { get; set; }

        [DataMember(Order = 98)]
        [JsonPatchOperationIgnore]
        public string PriorityName { get; set; }

        /// <summary>
        /// ExceptionDates is typed as a concrete List&lt;string&gt;, while the collections that
        /// follow are exposed as IList and only initialized with List instances.
        /// </summary>
        [DataMember(Order = 99)]
        public List<string> ExceptionDates { get; set; } = new List<string>();

        /// <summary>
        /// These initializers give a new instance empty lists. DataContractSerializer creates
        /// objects without running constructors or initializers, so a collection absent from the
        /// payload it reads comes back null.
        /// </summary>
        [DataMember(Order = 100)]
        public IList<CreditModel> Credits { get; set; } = new List<CreditModel>();

        /// <summary>
        /// Engineer starts as an empty EngineerModel rather than null. It is not linked to the
        /// EngineerId member above, and either can change without the other.
        /// </summary>
        [DataMember(Order = 101)]
        public EngineerModel Engineer { get; set; } = new EngineerModel();

        [DataMember(Order = 102)]
        public IList<EntityDocStoreModel> EntityDocStores { get; set; } = new List<EntityDocStoreModel>();

        [DataMember(Order = 103)]
        public IList<JobContactModel> JobContacts { get; set; } = new List<JobContactModel>();

        [DataMember(Order = 104)]
        public IList<JobExpenseModel> JobExpenses { get; set; } = new List<JobExpenseModel>();

        [DataMember(Order = 105)]
        public IList<JobInvoiceLineModel> JobInvoiceLines { get; set; } = new List<JobInvoiceLineModel>();

        [DataMember(Order = 106)]
        public IList<JobFormModel> JobForms { get; set; } = new List<JobFormModel>();

        [DataMember(Order = 107)]
        public IList<JobJournalModel> JobJournals { get; set; } = new List<JobJournalModel>();

        /// <summary>
        /// JobMetaData is a single object, not a list, and its own JobId is not filled from this
        /// job's JobId.
        /// </summary>
        [DataMember(Order = 108)]
        public JobMetaDataModel JobMetaData { get; set; } = new JobMetaDataModel();

        [DataMember(Order = 109)]
        public IList<JobNoteModel> JobNotes { get; set; } = new List<JobNoteModel>();

        [DataMember(Order = 110)]
        public IList<JobOrderLineModel> JobOrderLines { get; set; } = new List<JobOrderLineModel>();

        [DataMember(Order = 111)]
        public IList<JobPartModel> JobParts { get; set; } = new List<JobPartModel>();

        [DataMember(Order = 112)]
        public IList<JobPhotoModel> JobPhotos { get; set; } = new List<JobPhotoModel>();

        [DataMember(Order = 113)]
        public IList<JobReturnLineModel> JobReturnLines { get; set; } = new List<JobReturnLineModel>();

        [DataMember(Order = 114)]
        public IList<JobTaskModel> JobTasks { get; set; } = new List<JobTaskModel>();

        [DataMember(Order = 115)]
        public IList<SelrerioDefDataModel> SelrerioDefDatas { get; set; } = new List<SelrerioDefDataModel>();

        [DataMember(Order = 116)]
        public IList<PaymentModel> Payments { get; set; } = new List<PaymentModel>();

        [DataMember(Order = 117)]
        public IList<ReferentialDataLinkChildModel> ReferentialDataLinkChilds { get; set; } = new List<ReferentialDataLinkChildModel>();

        [DataMember(Order = 118)]
        public IList<ReferentialDataLinkParentModel> ReferentialDataLinkParents { get; set; } = new List<ReferentialDataLinkParentModel>();

        [DataMember(Order = 119)]
        public IList<FollowUpActionModel> FollowUpActions { get; set; } = new List<FollowUpActionModel>();

        [DataMember(Order = 120)]
        public IList<FollowUpActionStateEventModel> FollowUpActionStateEvents { get; set; } = new List<FollowUpActionStateEventModel>();

        [DataMember(Order = 121)]
        public IList<IoTAlertModel> IoTAlerts { get; set; } = new List<IoTAlertModel>();

        [DataMember(Order = 122)]
        public IList<JobEditAfterCompletionLogModel> JobEditAfterCompletionLogs { get; set; } = new List<JobEditAfterCompletionLogModel>();

        [DataMember(Order = 123)]
        public IList<JobEngineerModel> JobEngineers { get; set; } = new List<JobEngineerModel>();

        [DataMember(Order = 124)]
        public IList<JobTimeSheetModel> JobTimeSheets { get; set; } = new List<JobTimeSheetModel>();

        /// <summary>
        /// Duration may be null while DurationUnit still holds its "minute" default. A Duration of
        /// 90 is therefore read in minutes unless a caller changes the unit.
        /// </summary>
        [DataMember(Order = 125)]
        public Nullable<int> Duration { get; set; }

        [DataMember(Order = 126)]
        [JsonPatchOperationIgnore]
        public string DurationUnit { get; set; } = "minute";

        /// <summary>
        /// The twelve nested models from here to Team are each created per JobModel. Their inner
        /// ids stay at default values until filled, so a non-null object here does not mean the
        /// related record was loaded.
        /// </summary>
        [DataMember(Order = 127)]
        public JobTypeModel JobType { get; set; } = new JobTypeModel();

        [DataMember(Order = 128)]
        public JobStatusModel JobStatus { get; set; } = new JobStatusModel();

        [DataMember(Order = 129)]
        public JobAreaModel JobArea { get; set; } = new JobAreaModel();

        [DataMember(Order = 130)]
        public JobCategoryModel JobCategory { get; set; } = new JobCategoryModel();

        /// <summary>
        /// JobIssue is a JobIssueModel whose JobIssueId starts as Guid.Empty. It is kept apart from
        /// the nullable JobIssueId member, and the two are not compared.
        /// </summary>
        [DataMember(Order = 131)]
        public JobIssueModel JobIssue { get; set; } = new JobIssueModel();

        [DataMember(Order = 132)]
        public ContractModel Contract { get; set; } = new ContractModel();

        [DataMember(Order = 133)]
        public SlaModel Sla { get; set; } = new SlaModel();

        [DataMember(Order = 134)]
        public CustomerModel Customer { get; set; } = new CustomerModel();

        [DataMember(Order = 135)]
        public SiteModel Site { get; set; } = new SiteModel();

        [DataMember(Order = 136)]
        public LocationModel Location { get; set; } = new LocationModel();

        [DataMember(Order = 137)]
        public SubLocationModel SubLocation { get; set; } = new SubLocationModel();

        [DataMember(Order = 138)]
        public TeamModel Team { get; set; } = new TeamModel();

        /// <summary>
        /// The explicit false matches the bool default, so a new instance and one initialized
        /// without this line behave the same.
        /// </summary>
        [DataMember(Order = 139)]
        public bool IsEventSchema { get; set; } = false;


    }
}
