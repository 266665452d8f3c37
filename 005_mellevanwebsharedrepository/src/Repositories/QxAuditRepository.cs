/*
 * Reads audit records for a web user, limited to the sites that user may see and to a date window.
 * Each window method reads the user's ShowAllDepot flag, passes it to GetDepotisedSiteIdsCTE to
 * get the visible site ids, then builds a LinqToDB query that eager-loads related rows and filters
 * by site and dates. The window methods differ in which related graphs they load, and the ad hoc
 * one also drops audits linked to a job form or a job task asset form. They return the query
 * itself, so nothing runs against the database until the caller enumerates the result.
 */
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories;

/// <summary>
/// Relies on the base class for _appDataConnection and GetDepotisedSiteIdsCTE, which every window
/// method below uses.
/// </summary>
public class QxAuditRepository : BaseAppRepository<QxAudit>, IQxAuditRepository
{
    public QxAuditRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
    {
    }

    /// <summary>
    /// Loads the widest graph: the job chain through QxJobForm and the asset chain through
    /// AxJobTaskAssetForms. An audit qualifies only when it lies wholly inside the window. One
    /// started after startDate but submitted after endDate is left out.
    /// </summary>
    public async Task<IEnumerable<QxAudit>> GetAuditsByStartDateEndDateAsync(Guid webUserId, DateTime startDate,
        DateTime endDate)
    {
        // Find queries the database at once, before the main query is built. With an unknown user
        // id no row comes back, and reading ShowAllDepot from it then throws. A null flag is
        // treated as false.
        var showAllDepot = _appDataConnection.WebUsers.Find(webUserId).ShowAllDepot ?? false;

        // The visible site ids depend on both the user and the flag. Audits at any other site are
        // filtered out below.
        var siteIds = GetDepotisedSiteIdsCTE(webUserId, showAllDepot);

        // Each LoadWith path loads one branch of related rows. LoadWith(QxJobForm) and the
        // AxJobTaskAsset path are repeated so that sibling children of the same parent are all
        // loaded. Dropping a path leaves that navigation unloaded. SiteID.Value sits inside the
        // translated expression, so in SQL an audit with a null SiteID simply fails the IN test
        // rather than throwing.
        return _appDataConnection.QxAudits
            .LoadWith(audit => audit.QxForm)
            .LoadWith(audit => audit.PDAUser)
            .LoadWith(audit => audit.Customer)
            .LoadWith(audit => audit.Site)
            .LoadWith(audit => audit.Location)
            .LoadWith(audit => audit.SubLocation)
            .LoadWith(audit => audit.QxJobForm).ThenLoad(jobForm => jobForm.Job).ThenLoad(job => job.Location)
            .LoadWith(audit => audit.QxJobForm).ThenLoad(jobForm => jobForm.Job).ThenLoad(job => job.SLA)
            .LoadWith(audit => audit.QxJobForm).ThenLoad(jobForm => jobForm.Job).ThenLoad(job => job.JobType)
            .LoadWith(audit => audit.QxJobForm).ThenLoad(jobForm => jobForm.Job).ThenLoad(job => job.JobStatus)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxJobTaskAssetParts)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.QxForm)
            .ThenLoad(form => form.Media)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.AxAssetType)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.AxDepot)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.AxModel)
            .ThenLoad(model => model.AxManufacturer)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.Site).ThenLoad(site => site.Customer)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.Location)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.SubLocation)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.PDAUser)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.WebUser)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.CAxFormType)
            .Where(audit => siteIds.Contains(audit.SiteID.Value) &&
                            audit.StartDateTime >= startDate && audit.SubmitDateTime <= endDate);
    }

    /// <summary>
    /// Same site and date filter as above, but only the job chain is loaded. Audits without a job
    /// form are still returned, because nothing here requires QxJobForm to exist.
    /// </summary>
    public async Task<IEnumerable<QxAudit>> GetJobAuditsByStartDateEndDateAsync(Guid webUserId, DateTime startDate,
        DateTime endDate)
    {
        var showAllDepot = _appDataConnection.WebUsers.Find(webUserId).ShowAllDepot ?? false;

        var siteIds = GetDepotisedSiteIdsCTE(webUserId, showAllDepot);

        return _appDataConnection.QxAudits
            .LoadWith(audit => audit.QxForm)
            .LoadWith(audit => audit.PDAUser)
            .LoadWith(audit => audit.Customer)
            .LoadWith(audit => audit.Site)
            .LoadWith(audit => audit.Location)
            .LoadWith(audit => audit.SubLocation)
            .LoadWith(audit => audit.QxJobForm).ThenLoad(jobForm => jobForm.Job).ThenLoad(job => job.Location)
            .LoadWith(audit => audit.QxJobForm).ThenLoad(jobForm => jobForm.Job).ThenLoad(job => job.SLA)
            .LoadWith(audit => audit.QxJobForm).ThenLoad(jobForm => jobForm.Job).ThenLoad(job => job.JobType)
            .LoadWith(audit => audit.QxJobForm).ThenLoad(jobForm => jobForm.Job).ThenLoad(job => job.JobStatus)
            .Where(audit => siteIds.Contains(audit.SiteID.Value) &&
                            audit.StartDateTime >= startDate && audit.SubmitDateTime <= endDate);
    }

    /// <summary>
    /// Same filter, loading only the asset chain. Audits with no asset forms are still returned,
    /// with an empty or unloaded AxJobTaskAssetForms.
    /// </summary>
    public async Task<IEnumerable<QxAudit>> GetAssetAuditsByStartDateEndDateAsync(Guid webUserId, DateTime startDate,
        DateTime endDate)
    {
        var showAllDepot = _appDataConnection.WebUsers.Find(webUserId).ShowAllDepot ?? false;

        var siteIds = GetDepotisedSiteIdsCTE(webUserId, showAllDepot);

        return _appDataConnection.QxAudits
            .LoadWith(audit => audit.QxForm)
            .LoadWith(audit => audit.PDAUser)
            .LoadWith(audit => audit.Customer)
            .LoadWith(audit => audit.Site)
            .LoadWith(audit => audit.Location)
            .LoadWith(audit => audit.SubLocation)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.AxAssetType)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.CAxFormType)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.WebUser)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.PDAUser)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.SubLocation)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.Location)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.Site).ThenLoad(site => site.Customer)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.AxModel)
            .ThenLoad(model => model.AxManufacturer)
            .LoadWith(audit => audit.AxJobTaskAssetForms).ThenLoad(jobTaskAssetForm => jobTaskAssetForm.AxJobTaskAsset)
            .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset).ThenLoad(asset => asset.AxDepot)
            .Where(audit => siteIds.Contains(audit.SiteID.Value) &&
                            audit.StartDateTime >= startDate && audit.SubmitDateTime <= endDate);
    }
    
    
    /// <summary>
    /// Returns audits linked to neither a job form nor a job task asset form. For example, of
    /// audits A with a job form, B with an asset form and C with neither, only C is returned,
    /// provided its site and dates match.
    /// </summary>
    public async Task<IEnumerable<QxAudit>> GetAdHocAuditsByStartDateEndDateAsync(Guid webUserId, DateTime startDate,
    DateTime endDate)
    {
        var showAllDepot = _appDataConnection.WebUsers.Find(webUserId).ShowAllDepot ?? false;

        var siteIds = GetDepotisedSiteIdsCTE(webUserId, showAllDepot);

        // These are the audit ids that have a job link. A job form not yet done has no audit id,
        // and one null in a NOT IN set would exclude every audit. Distinct keeps the CTE small,
        // because it is used only for a membership test.
        var jobFormAuditIds = _appDataConnection
            .QxJobForms
            .Where(jobForm => jobForm.AuditID != null)
            .Select(jobForm => jobForm.AuditID)
            .Distinct()
            .AsCte("JobFormCTE");

        // This CTE holds the audit ids linked through job task asset forms. It filters out nulls
        // and uses Distinct for the same reasons as the job form CTE. Each CTE gets its own name
        // so that both can appear in the one SQL statement.
        var jobTaskAssetFormAuditIds = _appDataConnection
        .AxJobTaskAssetForms
            .Where(jobTaskAssetForms => jobTaskAssetForms.AuditID != null)
            .Select(jobTaskAssetForms => jobTaskAssetForms.AuditID)
            .Distinct()
            .AsCte("JobTaskAssetFormCTE");

        // Only the audit's direct references are loaded. Audits that pass this filter have no job
        // or asset form links, so there is no deeper graph to load.
        return _appDataConnection.QxAudits
            .LoadWith(audit => audit.QxForm)
            .LoadWith(audit => audit.PDAUser)
            .LoadWith(audit => audit.Customer)
            .LoadWith(audit => audit.Site)
            .LoadWith(audit => audit.Location)
            .LoadWith(audit => audit.SubLocation)
            .Where(audit => siteIds.Contains(audit.SiteID.Value) &&
                            audit.StartDateTime >= startDate && audit.SubmitDateTime <= endDate &&
                            !jobFormAuditIds.Contains(audit.AuditID) && !jobTaskAssetFormAuditIds.Contains(audit.AuditID));
    }

    /// <summary>
    /// Reads the whole table with no site, user or date filter and no related rows loaded. The list
    /// is built in memory, so its size grows with the table.
    /// </summary>
    public async Task<IList<QxAudit>> GetAllAsync()
    {
        return await _appDataConnection.QxAudits.ToListAsync();
    }

    public async Task<QxAudit> GetByIdAsync(Guid id)
    {
        // Returns null when no audit has this id. Navigation properties are not loaded here.
        return await _appDataConnection.QxAudits.FirstOrDefaultAsync(audit => audit.AuditID == id);
    }
}
