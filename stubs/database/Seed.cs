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
            }
        }
    }
}
