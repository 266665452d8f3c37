// Seed of the stand-in for SQL Server (SelrerioControlIonicDB): one web user who can sign in and see data, written
// through 004's entities (linq2db inserts, parameterised). The ids are public so the server and the tests can use them.
using LinqToDB;
using LinqToDB.Data;
using mellevan.shared.repositories.models;

namespace mellevan.stubs.database
{
    public static class Seed
    {
        public static readonly Guid WebUserId = new("5e1e0000-0000-0000-0000-000000000001");
        public const string UserName = "demo";
        public const string UserEmail = "demo@example.com";
        public const string Culture = "en-GB";
        public static readonly Guid DepotId = new("5e1e0000-0000-0000-0000-000000000002");
        public static readonly Guid TeamId = new("5e1e0000-0000-0000-0000-000000000003");
        public static readonly Guid EngineerId = new("5e1e0000-0000-0000-0000-000000000004");
        public const string PdaUserId = "demo-pda";
        public static readonly Guid WebUserPermissionId = new("5e1e0000-0000-0000-0000-000000000005");
        public static readonly Guid LanguagePackId = new("5e1e0000-0000-0000-0000-000000000006");
        public static readonly Guid CustomerId = new("5e1e0000-0000-0000-0000-000000000007");
        public static readonly Guid SiteId = new("5e1e0000-0000-0000-0000-000000000008");
        public static readonly Guid ContractId = new("5e1e0000-0000-0000-0000-000000000009");
        public static readonly Guid SlaId = new("5e1e0000-0000-0000-0000-00000000000a");
        public static readonly Guid ProductId = new("5e1e0000-0000-0000-0000-00000000000b");
        public static readonly Guid VendorId = new("5e1e0000-0000-0000-0000-00000000000c");
        public static readonly Guid JobBlobConfigurationId = new("5e1e0000-0000-0000-0000-00000000000d");
        // One row of each reference list the pages show (two web reports: one is left out by the job-completion filter).
        public static readonly Guid JobIssueId = new("5e1e0000-0000-0000-0000-00000000000e");
        public static readonly Guid JobNoteTypeId = new("5e1e0000-0000-0000-0000-00000000000f");
        public static readonly Guid TaskCategoryId = new("5e1e0000-0000-0000-0000-000000000010");
        public static readonly Guid TimesheetTypeId = new("5e1e0000-0000-0000-0000-000000000011");
        public static readonly Guid ExpenseTypeId = new("5e1e0000-0000-0000-0000-000000000012");
        public static readonly Guid InvoiceLineTypeId = new("5e1e0000-0000-0000-0000-000000000013");
        public static readonly Guid SelrerioDefId = new("5e1e0000-0000-0000-0000-000000000014");
        public static readonly Guid PartStatusId = new("5e1e0000-0000-0000-0000-000000000015");
        public static readonly Guid PartId = new("5e1e0000-0000-0000-0000-000000000016");
        public static readonly Guid MediaId = new("5e1e0000-0000-0000-0000-000000000017");
        public static readonly Guid SubLocationId = new("5e1e0000-0000-0000-0000-000000000018");
        public static readonly Guid CrmContactId = new("5e1e0000-0000-0000-0000-000000000019");
        public const int AssetStatusId = 1;
        public static readonly Guid AssetId = new("5e1e0000-0000-0000-0000-00000000001a");
        public static readonly Guid FormId = new("5e1e0000-0000-0000-0000-00000000001b");
        public static readonly Guid QuestionTypeId = new("5e1e0000-0000-0000-0000-00000000001c");
        public static readonly Guid AuditId = new("5e1e0000-0000-0000-0000-00000000001d");
        public static readonly Guid JobCompletionReportId = new("5e1e0000-0000-0000-0000-00000000001e");
        public static readonly Guid OtherReportId = new("5e1e0000-0000-0000-0000-00000000001f");
        public const string DocStoreCategory = "Manuals";
        /// <summary>Azurite's well-known development storage account; MELLEVAN_BLOB overrides it.</summary>
        public const string DefaultBlobConnectionString = "DefaultEndpointsProtocol=http;AccountName=devstoreaccount1;AccountKey=Eby8vdM02xNOcqFlqUwJPLlmEtlCDXJ1OUzFT50uSRZ6IFsuFq2UVErCz4I6tq/K1SZFPTOtr/KBHBeksoGMGw==;BlobEndpoint=http://127.0.0.1:10000/devstoreaccount1;";
        public static string BlobConnectionString => Environment.GetEnvironmentVariable("MELLEVAN_BLOB") ?? DefaultBlobConnectionString;
        /// <summary>The scheduler and tooltip templates (files under templates/, uploaded by the setup into this container), and their
        /// blob URIs in the production form 005 reads the container and name from ({scheme}://{account host}/{container}/{name}).</summary>
        public const string TemplateContainer = "templates";
        public const string SchedulerTemplateFile = "job-scheduler-template.txt";
        public const string TooltipTemplateFile = "job-tooltip-template.txt";
        public const string SchedulerTemplateBlob = "http://devstoreaccount1.blob.localhost:10000/" + TemplateContainer + "/" + SchedulerTemplateFile;
        public const string TooltipTemplateBlob = "http://devstoreaccount1.blob.localhost:10000/" + TemplateContainer + "/" + TooltipTemplateFile;

        public static readonly string[] SystemRoles = { "System.IsJobEnabled", "System.IsAuditEnabled", "Admin" };
        public static readonly string[] JobRoles = { "Job.CanRead", "Job.CanCreate", "Job.CanUpdate", "Job.CanDelete" };
        public static readonly string[] AuditRoles = { "Audit.CanRead" };

        static readonly (string Name, string Value)[] LanguageResources =
        {
            ("page.audit.search.pageTitleLabel", "Audit search"),
            ("page.job.planner.pageTitleLabel", "Job scheduler"),
            ("page.job.recurrenceSearch.pageTitleLabel", "Recurring jobs"),
            ("page.job.search.pageTitleLabel", "Job search"),
            ("page.permissions.permissionGroup.pageTitleLabel", "Permission groups"),
            ("page.permissions.webUserPermission.pageTitleLabel", "Web user permissions"),
            ("page.shared.authorisation.accessDeniedHeaderLabel", "Access denied"),
            ("page.shared.authorisation.missingRoleOfLabel", "You are missing the role of"),
            ("entity.jobJournal.description.jobStatusChanged", "Job status changed"),
            ("entity.jobJournal.description.jobStartDateChanged", "Job start date changed"),
            ("entity.jobJournal.description.jobEndDateChanged", "Job end date changed"),
            ("entity.jobJournal.description.jobAssignedToNewEngineer", "Job assigned to engineer"),
            ("entity.jobJournal.description.jobAssignedToNewTeam", "Job assigned to team"),
        };

        public static void Run(DataConnection db)
        {
            // Permissions: one group per area holding the roles; the web user's WebUserPermission names the groups.
            var systemGroupId = Guid.NewGuid();
            var jobGroupId = Guid.NewGuid();
            var auditGroupId = Guid.NewGuid();
            db.Insert(new PermissionSystemGroup { PermissionSystemGroupID = systemGroupId, Name = "Administrators", Description = "System roles" });
            db.Insert(new PermissionJobGroup { PermissionJobGroupID = jobGroupId, Name = "Job managers", Description = "Job roles" });
            db.Insert(new PermissionAuditGroup { PermissionAuditGroupID = auditGroupId, Name = "Auditors", Description = "Audit roles" });
            foreach (var name in SystemRoles)
            {
                var role = new PermissionSystemRole { PermissionSystemRoleID = Guid.NewGuid(), Name = name };
                db.Insert(role);
                db.Insert(new PermissionSystemGroupRole { PermissionSystemGroupID = systemGroupId, PermissionSystemRoleID = role.PermissionSystemRoleID });
            }
            foreach (var name in JobRoles)
            {
                var role = new PermissionJobRole { PermissionJobRoleID = Guid.NewGuid(), Name = name };
                db.Insert(role);
                db.Insert(new PermissionJobGroupRole { PermissionJobGroupID = jobGroupId, PermissionJobRoleID = role.PermissionJobRoleID });
            }
            foreach (var name in AuditRoles)
            {
                var role = new PermissionAuditRole { PermissionAuditRoleID = Guid.NewGuid(), Name = name };
                db.Insert(role);
                db.Insert(new PermissionAuditGroupRole { PermissionAuditGroupID = auditGroupId, PermissionAuditRoleID = role.PermissionAuditRoleID });
            }
            db.Insert(new JobBlobConfiguration
            {
                JobBlobConfigurationID = JobBlobConfigurationId, Description = "Default templates",
                JobSchedulerTemplateBlobUri = SchedulerTemplateBlob, TooltipTemplateBlobUri = TooltipTemplateBlob,
            });
            db.Insert(new WebUserPermission
            {
                WebUserPermissionID = WebUserPermissionId, Name = "Administrator", Description = "Every page", JobBlobConfigurationID = JobBlobConfigurationId,
                PermissionSystemGroupID = systemGroupId, PermissionJobGroupID = jobGroupId, PermissionAuditGroupID = auditGroupId,
            });

            // Language pack of the user's culture, and the same texts as globalization resources (invariant culture).
            db.Insert(new LanguagePack { LanguagePackID = LanguagePackId, Description = "English", Culture = Culture, IsEnabled = true, IsCultureDefault = true });
            foreach (var (name, value) in LanguageResources)
            {
                db.Insert(new LanguagePackResource { LanguagePackID = LanguagePackId, Platform = "web", ResourceName = name, ResourceValue = value });
                db.Insert(new AspnetGlobalizationResources { ResourceObject = "web", ResourceName = name, ResourceValue = value, CultureName = string.Empty });
            }

            // The web user with its depot, team, engineer and PDA user.
            db.Insert(new WebUserRole { WebUserRoleID = 1, Description = "Administrator" });
            db.Insert(new AxDepot { DepotID = DepotId, DepotName = "Main depot", Code = "MAIN", Enabled = true });
            db.Insert(new WebUser
            {
                WebUserID = WebUserId, WebUserRoleID = 1, UserName = UserName, UserEmail = UserEmail, Culture = Culture,
                Active = true, Jobs = true, Customers = true, Assets = true, Depots = true, ShowAllDepot = true,
                LanguagePackID = LanguagePackId, WebUserPermissionID = WebUserPermissionId, ModifyDateTime = string.Empty,
            });
            db.Insert(new AxDepotWebuser { DepotID = DepotId, WebUserID = WebUserId });
            db.Insert(new Team { TeamID = TeamId, TeamName = "Team A", Code = "TA", PlannerSortOrder = 1 });
            db.Insert(new Engineer { EngineerID = EngineerId, EngineerName = "Alex Engineer", Active = true, VisibleOnCreateJob = true });
            db.Insert(new TeamEngineer { TeamEngineerID = Guid.NewGuid(), TeamID = TeamId, EngineerID = EngineerId });
            db.Insert(new PDAUser { PDAUserID = PdaUserId, EngineerID = EngineerId, Username = "alex", EngineerName = "Alex Engineer" });
            db.Insert(new AxDepotPDA { DepotID = DepotId, PDAUserID = PdaUserId });

            // The default configurations the user's permission config is read from.
            db.Insert(new CustomerConfig { ImageLogo = Array.Empty<byte>(), JobAddJobEnabled = true, TeamsEnabled = true, JobNotesEnabled = true });
            db.Insert(new ScheduledConfig { ScheduledConfigID = Guid.NewGuid(), Name = "Default", Description = "Default", IsDefault = true, Enabled = true });
            db.Insert(new ProductVendorConfig { ProductVendorConfigID = Guid.NewGuid(), Description = "Default", IsDefault = true, Enabled = true, VendorCanRead = true });

            // Reference lists.
            string[] statuses = { "Open", "Scheduled", "Completed", "Cancelled" };
            for (var i = 0; i < statuses.Length; i++)
                db.Insert(new JobStatus { JobStatusID = i + 1, Description = statuses[i], StatusColor = "#3366cc", IsOnInsertJob = i == 0, IsClosed = i == 2, IsCancelled = i == 3, IsEditableOnPlanner = true });
            string[] types = { "Repair", "Service" };
            for (var i = 0; i < types.Length; i++)
                db.Insert(new JobType { JobTypeID = i + 1, Description = types[i], Enabled = true });
            db.Insert(new JobEngineerRole { JobEngineerRoleID = 1, Description = "Lead" });
            var areaId = Guid.NewGuid();
            db.Insert(new JobArea { JobAreaID = areaId, AreaName = "Electrical", Enabled = true });
            db.Insert(new JobArea { JobAreaID = Guid.NewGuid(), AreaName = "Plumbing", Enabled = true });
            var categoryId = Guid.NewGuid();
            db.Insert(new JobCategory { JobCategoryID = categoryId, JobAreaID = areaId, CategoryName = "Lighting", Enabled = true });
            db.Insert(new JobCategory { JobCategoryID = Guid.NewGuid(), JobAreaID = areaId, CategoryName = "Wiring", Enabled = true });
            db.Insert(new Customer { CustomerID = CustomerId, CustomerName = "Acme Ltd", Code = "ACME", Enabled = true, DepotID = DepotId });
            db.Insert(new Site { SiteID = SiteId, CustomerID = CustomerId, SiteName = "Acme Head Office", Code = "HO", Address1 = "1 High Street", PostCode = "AB1 2CD", Enabled = true, DepotID = DepotId });
            var locationId = Guid.NewGuid();
            db.Insert(new Location { LocationID = locationId, SiteID = SiteId, Code = "L1", Description = "Ground floor", Enabled = true });
            db.Insert(new Location { LocationID = Guid.NewGuid(), SiteID = SiteId, Code = "L2", Description = "First floor", Enabled = true });
            db.Insert(new Contract { ContractID = ContractId, CustomerID = CustomerId, ContractName = "Maintenance", Enabled = true });
            db.Insert(new SLA { SLAID = SlaId, ContractID = ContractId, SLAName = "Next day", ResponseHours = 24, Enabled = true });

            db.Insert(new SubLocation { SubLocationID = SubLocationId, LocationID = locationId, Description = "Reception", Barcode = "SL1", Code = "SL1", Enabled = true });
            db.Insert(new CRMContact { CRMContactID = CrmContactId, ContactTypeID = Guid.NewGuid(), Name = "Pat Contact", CustomerID = CustomerId, SiteID = SiteId, DepotID = DepotId, Enabled = true, IsMain = true });
            db.Insert(new JobIssue { JobIssueID = JobIssueId, JobCategoryID = categoryId, IssueName = "No power", Enabled = true });
            db.Insert(new JobNoteType { JobNoteTypeID = JobNoteTypeId, Description = "Customer note", Enabled = true });
            db.Insert(new TaskCategory { TaskCategoryID = TaskCategoryId, TaskCategoryDescription = "Inspection" });
            db.Insert(new TimeSheetType { TimesheetTypeID = TimesheetTypeId, TypeDescription = "Normal time", Enabled = true });
            db.Insert(new ExpenseType { ExpenseTypeID = ExpenseTypeId, ExpenseDescription = "Mileage", DefaultValue = 0.45m, Enabled = true });
            db.Insert(new InvoiceLineType { InvoiceLineTypeID = InvoiceLineTypeId, Description = "Labour", Enabled = true });
            db.Insert(new SelrerioDef { SelrerioDefID = SelrerioDefId, SelrerioDefName = "Custom1", SelrerioDefLabel = "Cost centre", SelrerioEntityName = "Job", Enabled = true });
            db.Insert(new PartStatus { PartStatusID = PartStatusId, Description = "Fitted", Enabled = true });
            db.Insert(new Media { MediaID = MediaId, Extension = ".png", Description = "Logo", MediaURI = "media/logo.png", CreateDate = DateTime.Today, Enabled = true });
            db.Insert(new WebReport { ReportID = JobCompletionReportId, ReportName = "Job sheet", ReportURL = "reports/job-sheet", UseForJobCompletion = true, Enabled = true });
            db.Insert(new WebReport { ReportID = OtherReportId, ReportName = "Audit sheet", ReportURL = "reports/audit-sheet", UseForJobCompletion = false, UseForAuditCompletion = true, Enabled = true });
            db.Insert(new DocStore { DocStoreID = Guid.NewGuid(), Description = "Boiler manual", FileName = "boiler.pdf", UploadDate = DateTime.Today, Category = DocStoreCategory, Enabled = true, DepotID = DepotId });

            // An asset (system-versioned: its period columns are written) of an enabled model at the site; a form of the
            // user's depot with a question type; an ad-hoc audit of that form at the site today.
            var manufacturerId = Guid.NewGuid();
            var modelId = Guid.NewGuid();
            db.Insert(new AxManufacturer { ManufacturerID = manufacturerId, ManufacturerName = "Boilers Inc", Enabled = true });
            db.Insert(new AxModel { ModelID = modelId, ManufacturerID = manufacturerId, ModelName = "B-100", Enabled = true });
            db.Insert(new AxPart { PartID = PartId, PartNumber = "P-1", PartName = "Valve", ModelID = modelId, TradeCost = 12.5m, Enabled = true });
            db.Insert(new AxAssetStatus { AssetStatusID = AssetStatusId, AssetStatus = "In service", SelectableOnWeb = true, SelectableOnPDA = true });
            db.Into(db.GetTable<AxAsset>()).Value(a => a.AssetID, AssetId).Value(a => a.ModelID, modelId).Value(a => a.SiteID, SiteId).Value(a => a.LocationID, locationId)
                .Value(a => a.AssetNumber, "A-1").Value(a => a.Description, "Boiler").Value(a => a.Enabled, true)
                .Value(a => a.SysStartTime, DateTime.UtcNow).Value(a => a.SysEndTime, DateTime.MaxValue).Insert();
            db.Insert(new QxForm { FormID = FormId, Description = "Boiler check", Enabled = true });
            db.Insert(new AxDepotForm { FormID = FormId, DepotID = DepotId });
            var controlTypeId = Guid.NewGuid();
            db.Insert(new QxQuestionControlType { ControlTypeID = controlTypeId, ControlType = "TextBox" });
            db.Insert(new QxQuestionType { QuestionTypeID = QuestionTypeId, TypeName = "Text", ControlTypeID = controlTypeId, Mask = "", Step = 1 });
            db.Into(db.GetTable<QxAudit>()).Value(a => a.AuditID, AuditId).Value(a => a.FormID, FormId).Value(a => a.PDAUserID, PdaUserId)
                .Value(a => a.CustomerID, CustomerId).Value(a => a.SiteID, SiteId).Value(a => a.LocationID, locationId)
                .Value(a => a.StartDateTime, DateTime.Today.AddHours(9)).Value(a => a.SubmitDateTime, DateTime.Today.AddHours(10)).Value(a => a.EditableAfterSubmit, false)
                .Value(a => a.SysStartTime, DateTime.UtcNow).Value(a => a.SysEndTime, DateTime.MaxValue).Insert();

            // Products and a vendor for the two procedures.
            var vendorTypeId = Guid.NewGuid();
            var vendorStatusId = Guid.NewGuid();
            db.Insert(new VendorType { VendorTypeID = vendorTypeId, TypeName = "Supplier", Enabled = true, DepotID = DepotId, Custom1 = "", Custom2 = "", Custom3 = "" });
            db.Insert(new VendorStatus { VendorStatusID = vendorStatusId, Description = "Approved", Enabled = true, IsApproved = true });
            db.Insert(new Vendor { VendorID = VendorId, VendorName = "Parts Co", Code = "PC", VendorTypeID = vendorTypeId, VendorStatusID = vendorStatusId, Enabled = true });
            db.Insert(new Product { ProductID = ProductId, ProductName = "Bulb", Code = "B1", DefaultPrice = 2.5, AllowSale = true, BatchSize = 1, IsGlobal = true, Enabled = true });
            db.Insert(new VendorProduct { VendorProductID = Guid.NewGuid(), VendorID = VendorId, ProductID = ProductId, IsDefault = true, VendorPrice = 2 });

            // Two jobs this month, assigned to the engineer and team of the user's depot.
            var monthStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1, 9, 0, 0);
            for (var i = 0; i < 2; i++)
            {
                var jobId = Guid.NewGuid();
                db.Insert(new Job
                {
                    JobID = jobId, JobTypeID = i + 1, JobStatusID = i + 1, SLAID = SlaId, ContractID = ContractId, SiteID = SiteId,
                    LocationID = locationId, JobAreaID = areaId, JobCategoryID = categoryId, WebUserID = WebUserId,
                    EngineerID = EngineerId, TeamID = TeamId, PDAUserID = PdaUserId, ClientRefNo = $"JOB-{i + 1}",
                    SiteName = "Acme Head Office", ContractName = "Maintenance", SubmissionNotes = $"Seeded job {i + 1}",
                    CreateDate = monthStart, StartDate = monthStart.AddDays(i * 7), EndDate = monthStart.AddDays(i * 7).AddHours(2),
                });
                db.Insert(new JobEngineer { JobEngineerID = Guid.NewGuid(), JobID = jobId, EngineerID = EngineerId, JobEngineerRoleID = 1 });
                if (i == 0) // the first job's form, its audit not done yet (AuditID null, as a new job's forms are added)
                    db.Insert(new QxJobForm { JobFormID = Guid.NewGuid(), JobID = jobId, FormID = FormId, Required = true, Enabled = true, CreateDate = monthStart });
            }
        }
    }
}
