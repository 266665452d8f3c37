/*
 * Reads and writes Job rows through the app data connection using LinqToDB queries. Lookups by id
 * or by clone source either return bare Job rows or eagerly load a large graph of related records
 * in one call. The date-range methods page through the queries built by GetJobsQuery and
 * GetRecurringJobsQuery and return them unexecuted. UpdateAsync writes the job and then each child
 * collection it carries, row by row, and RemoveRecurringChildRelationshipsAsync relies on it to
 * save the cleared parent links. GetNextClientRefNumberPrefixToUseAsync scans stored client
 * references to produce the next number for a prefix.
 */
using System.Linq.Expressions;
using AutoMapper;
using Azure.Storage.Blobs;
using core.repositories;
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.web.shared.constants;
using mellevan.web.shared.models;
using mellevan.web.shared.resources;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
  public partial class JobRepository : BaseAppRepository<Job>, IJobRepository
  {
    /// <summary>
    /// The connection goes to the base repository; every query and write below goes through
    /// _appDataConnection.
    /// </summary>
    public JobRepository(IAppDataConnection appDataConnection)
      : base(appDataConnection)
    {
    }

    /// <summary>
    /// Shallow lookup: the id is wrapped in a one-element list so the single and multi-id paths
    /// share one query, and no navigation properties are loaded.
    /// </summary>
    public async Task<Job> GetByIdAsync(Guid id)
    {
      var jobs = await this.GetByIdsAsync(new() { id }, false);

      // With no matching row the list is empty and FirstOrDefault yields null, so callers must
      // check for a missing job.
      return jobs.FirstOrDefault();
    }

    /// <summary>
    /// Same as the single-argument overload, except that the caller chooses whether the full
    /// related graph is loaded.
    /// </summary>
    public async Task<Job> GetByIdAsync(Guid id, bool loadChildData)
    {
      var jobs = await this.GetByIdsAsync(new() { id }, loadChildData);

      return jobs.FirstOrDefault();
    }

    /// <summary>
    /// ids.Contains becomes a SQL IN filter, so each matching job comes back once even if an id is
    /// repeated, and the result order is not tied to the order of ids.
    /// </summary>
    public async Task<List<Job>> GetByIdsAsync(List<Guid> ids, bool loadChildData)
    {
      List<Job> jobs;
      if (loadChildData)
      {
        // Each LoadWith starts a new path from Job and each ThenLoad goes one level deeper along
        // that path, so loading several siblings under one collection (for example PartStatus and
        // AxPartAddReason under AxJobParts) needs the collection path repeated. A branch added
        // here is only filled for callers passing loadChildData true, and the same list is kept in
        // GetByCloneFromIdAsync.
        jobs = await _appDataConnection.Jobs
          .LoadWith(job => job.Site)
          .ThenLoad(site => site.Customer)
          .LoadWith(job => job.Location)
          .LoadWith(job => job.SubLocation)
          .LoadWith(job => job.Engineer)
          .LoadWith(job => job.Team)
          .LoadWith(job => job.OldTeam)
          .LoadWith(job => job.Contract)
          .LoadWith(job => job.SLA)
          .LoadWith(job => job.Credits)
          .LoadWith(job => job.Payments)
          .LoadWith(job => job.FollowUpActions)
          .LoadWith(job => job.SelrerioDefDatas)
          .ThenLoad(defData => defData.SelrerioDef)
          .LoadWith(job => job.ReferentialDataLinkParents)
          .ThenLoad(referentialDataLinkParent => referentialDataLinkParent.ReferentialDataLinkChilds)
          .LoadWith(job => job.ReferentialDataLinkChilds)
          .ThenLoad(referentialDataLinkChild => referentialDataLinkChild.ReferentialDataLinkParent)
          .LoadWith(job => job.JobContacts)
          .ThenLoad(jobContact => jobContact.CRMContact)
          .LoadWith(job => job.QxJobForms)
          .ThenLoad(jobForm => jobForm.QxForm)
          .LoadWith(job => job.JobMetaData)
          .LoadWith(job => job.AxJobParts)
          .ThenLoad(jobPart => jobPart.AxPart)
          .ThenLoad(part => part.AxModel)
          .ThenLoad(part => part.AxManufacturer)
          .LoadWith(job => job.AxJobParts)
          .ThenLoad(part => part.PartStatus)
          .LoadWith(job => job.AxJobParts)
          .ThenLoad(part => part.AxPartAddReason)
          .LoadWith(job => job.JobExpenses)
          .ThenLoad(jobExpense => jobExpense.Engineer)
          .LoadWith(job => job.JobExpenses)
          .ThenLoad(jobExpense => jobExpense.ExpenseType)
          .LoadWith(job => job.JobExpenses)
          .ThenLoad(jobExpense => jobExpense.SiteOperative)
          .LoadWith(job => job.JobInvoiceLines)
          .ThenLoad(jobInvoiceLine => jobInvoiceLine.InvoiceLineType)
          .LoadWith(job => job.JobInvoiceLines)
          .ThenLoad(jobInvoiceLine => jobInvoiceLine.Product)
          .LoadWith(job => job.JobInvoiceLines)
          .ThenLoad(jobInvoiceLine => jobInvoiceLine.Vendor)
          .LoadWith(job => job.JobNotes)
          .ThenLoad(jobNote => jobNote.JobNoteType)
          .LoadWith(job => job.JobNotes)
          .ThenLoad(jobNote => jobNote.WebUser)
          .LoadWith(job => job.JobNotes)
          .ThenLoad(jobNote => jobNote.FKWebUser)
          .LoadWith(job => job.JobPhotos)
          .LoadWith(job => job.JobEngineers)
          .ThenLoad(jobEngineer => jobEngineer.Engineer)
          .LoadWith(job => job.JobEngineers)
          .ThenLoad(jobEngineer => jobEngineer.JobEngineerRole)
          .LoadWith(job => job.JobOrderLines)
          .ThenLoad(jobOrderLine => jobOrderLine.Product)
          .LoadWith(job => job.JobReturnLines)
          .ThenLoad(jobReturnLine => jobReturnLine.Product)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.QxQuestionType)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.TaskCategory)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset)
          .ThenLoad(asset => asset.AxAssetType)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxAssetStatus)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxJobTaskAssetParts)
          .ThenLoad(jobTaskAssetPart => jobTaskAssetPart.AxPart)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxJobTaskAssetParts)
          .ThenLoad(jobTaskAssetPart => jobTaskAssetPart.AxPartAddReason)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxJobTaskAssetParts)
          .ThenLoad(jobTaskAssetPart => jobTaskAssetPart.AxPart)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxJobTaskAssetParts)
          .ThenLoad(jobTaskAssetPart => jobTaskAssetPart.PartStatus)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxJobTaskAssetForms)
          .ThenLoad(jobTaskAssetForm => jobTaskAssetForm.QxForm)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset)
          .ThenLoad(asset => asset.AxModel)
          .ThenLoad(asset => asset.AxManufacturer)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset)
          .ThenLoad(asset => asset.Site)
          .ThenLoad(site => site.Customer)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset)
          .ThenLoad(asset => asset.Location)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset)
          .ThenLoad(asset => asset.SubLocation)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset)
          .ThenLoad(asset => asset.AxDepot)
          .LoadWith(job => job.JobTimeSheets)
          .ThenLoad(jobTimesheet => jobTimesheet.Engineer)
          .LoadWith(job => job.JobTimeSheets)
          .ThenLoad(jobTimesheet => jobTimesheet.SiteOperative)
          .LoadWith(job => job.JobTimeSheets)
          .ThenLoad(jobTimesheet => jobTimesheet.TimeSheetType)
          .LoadWith(job => job.JobType)
          .LoadWith(job => job.JobStatus)
          .LoadWith(job => job.JobArea)
          .LoadWith(job => job.JobCategory)
          .LoadWith(job => job.JobIssue)
          .LoadWith(job => job.Country)
          .LoadWith(job => job.WebUser)
          .LoadWith(job => job.CreatedByPDAUser)
          .LoadWith(job => job.CompletePDAUser)
          .LoadWith(job => job.ArrivalPDAUser)
          .LoadWith(job => job.RejectPDAUser)
          .LoadWith(job => job.AcceptPDAUser)
          .LoadWith(job => job.EntityDocStores)
          .Where(job => ids.Contains(job.JobID)).ToListAsync();
      }
      else
      {
        // No navigation properties are loaded here, so a job fetched this way and passed to
        // UpdateAsync writes only the Job row unless the caller fills its collections.
        jobs = await _appDataConnection.Jobs.Where(existingJob => ids.Contains(existingJob.JobID))
          .ToListAsync();
      }

      // The list can be empty but is never null, since ToListAsync always produces a list.
      return jobs;
    }

    /// <summary>
    /// Returns every job whose CloneFromID equals the given id, with the same choice between bare
    /// rows and the full related graph as GetByIdsAsync.
    /// </summary>
    public async Task<List<Job>> GetByCloneFromIdAsync(Guid cloneFromId, bool loadChildData)
    {
      List<Job> jobs;
      if (loadChildData)
      {
        // This eager-load chain repeats the one in GetByIdsAsync; when one gains or loses a path
        // the other must change too, or the two lookups return differently shaped jobs.
        jobs = await _appDataConnection.Jobs
          .LoadWith(job => job.Site)
          .ThenLoad(site => site.Customer)
          .LoadWith(job => job.Location)
          .LoadWith(job => job.SubLocation)
          .LoadWith(job => job.Engineer)
          .LoadWith(job => job.Team)
          .LoadWith(job => job.OldTeam)
          .LoadWith(job => job.Contract)
          .LoadWith(job => job.SLA)
          .LoadWith(job => job.Credits)
          .LoadWith(job => job.Payments)
          .LoadWith(job => job.FollowUpActions)
          .LoadWith(job => job.SelrerioDefDatas)
          .ThenLoad(defData => defData.SelrerioDef)
          .LoadWith(job => job.ReferentialDataLinkParents)
          .ThenLoad(referentialDataLinkParent => referentialDataLinkParent.ReferentialDataLinkChilds)
          .LoadWith(job => job.ReferentialDataLinkChilds)
          .ThenLoad(referentialDataLinkChild => referentialDataLinkChild.ReferentialDataLinkParent)
          .LoadWith(job => job.JobContacts)
          .ThenLoad(jobContact => jobContact.CRMContact)
          .LoadWith(job => job.QxJobForms)
          .ThenLoad(jobForm => jobForm.QxForm)
          .LoadWith(job => job.JobMetaData)
          .LoadWith(job => job.AxJobParts)
          .ThenLoad(jobPart => jobPart.AxPart)
          .ThenLoad(part => part.AxModel)
          .ThenLoad(part => part.AxManufacturer)
          .LoadWith(job => job.AxJobParts)
          .ThenLoad(part => part.PartStatus)
          .LoadWith(job => job.AxJobParts)
          .ThenLoad(part => part.AxPartAddReason)
          .LoadWith(job => job.JobExpenses)
          .ThenLoad(jobExpense => jobExpense.Engineer)
          .LoadWith(job => job.JobExpenses)
          .ThenLoad(jobExpense => jobExpense.ExpenseType)
          .LoadWith(job => job.JobExpenses)
          .ThenLoad(jobExpense => jobExpense.SiteOperative)
          .LoadWith(job => job.JobInvoiceLines)
          .ThenLoad(jobInvoiceLine => jobInvoiceLine.InvoiceLineType)
          .LoadWith(job => job.JobInvoiceLines)
          .ThenLoad(jobInvoiceLine => jobInvoiceLine.Product)
          .LoadWith(job => job.JobInvoiceLines)
          .ThenLoad(jobInvoiceLine => jobInvoiceLine.Vendor)
          .LoadWith(job => job.JobNotes)
          .ThenLoad(jobNote => jobNote.JobNoteType)
          .LoadWith(job => job.JobNotes)
          .ThenLoad(jobNote => jobNote.WebUser)
          .LoadWith(job => job.JobNotes)
          .ThenLoad(jobNote => jobNote.FKWebUser)
          .LoadWith(job => job.JobPhotos)
          .LoadWith(job => job.JobEngineers)
          .ThenLoad(jobEngineer => jobEngineer.Engineer)
          .LoadWith(job => job.JobEngineers)
          .ThenLoad(jobEngineer => jobEngineer.JobEngineerRole)
          .LoadWith(job => job.JobOrderLines)
          .ThenLoad(jobOrderLine => jobOrderLine.Product)
          .LoadWith(job => job.JobReturnLines)
          .ThenLoad(jobReturnLine => jobReturnLine.Product)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.QxQuestionType)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.TaskCategory)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset)
          .ThenLoad(asset => asset.AxAssetType)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxAssetStatus)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxJobTaskAssetParts)
          .ThenLoad(jobTaskAssetPart => jobTaskAssetPart.AxPart)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxJobTaskAssetParts)
          .ThenLoad(jobTaskAssetPart => jobTaskAssetPart.AxPartAddReason)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxJobTaskAssetParts)
          .ThenLoad(jobTaskAssetPart => jobTaskAssetPart.AxPart)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxJobTaskAssetParts)
          .ThenLoad(jobTaskAssetPart => jobTaskAssetPart.PartStatus)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxJobTaskAssetForms)
          .ThenLoad(jobTaskAssetForm => jobTaskAssetForm.QxForm)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset)
          .ThenLoad(asset => asset.AxModel)
          .ThenLoad(asset => asset.AxManufacturer)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset)
          .ThenLoad(asset => asset.Site)
          .ThenLoad(site => site.Customer)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset)
          .ThenLoad(asset => asset.Location)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset)
          .ThenLoad(asset => asset.SubLocation)
          .LoadWith(job => job.JobTasks)
          .ThenLoad(jobTask => jobTask.AxJobTaskAssets)
          .ThenLoad(jobTaskAsset => jobTaskAsset.AxAsset)
          .ThenLoad(asset => asset.AxDepot)
          .LoadWith(job => job.JobTimeSheets)
          .ThenLoad(jobTimesheet => jobTimesheet.Engineer)
          .LoadWith(job => job.JobTimeSheets)
          .ThenLoad(jobTimesheet => jobTimesheet.SiteOperative)
          .LoadWith(job => job.JobTimeSheets)
          .ThenLoad(jobTimesheet => jobTimesheet.TimeSheetType)
          .LoadWith(job => job.JobType)
          .LoadWith(job => job.JobStatus)
          .LoadWith(job => job.JobArea)
          .LoadWith(job => job.JobCategory)
          .LoadWith(job => job.JobIssue)
          .LoadWith(job => job.Country)
          .LoadWith(job => job.WebUser)
          .LoadWith(job => job.CreatedByPDAUser)
          .LoadWith(job => job.CompletePDAUser)
          .LoadWith(job => job.ArrivalPDAUser)
          .LoadWith(job => job.RejectPDAUser)
          .LoadWith(job => job.AcceptPDAUser)
          .LoadWith(job => job.EntityDocStores)
          .Where(job => job.CloneFromID.Equals(cloneFromId)).ToListAsync();
      }
      else
      {
        // Bare rows only, matching the shallow branch of GetByIdsAsync.
        jobs = await _appDataConnection.Jobs.Where(existingJob => existingJob.CloneFromID.Equals(cloneFromId))
          .ToListAsync();
      }

      return jobs;
    }

    /// <summary>
    /// Nothing is awaited and no query runs here: the returned value is an IQueryable, so the
    /// database is hit when the caller enumerates it and the connection must still be usable then.
    /// </summary>
    public async Task<IEnumerable<Job>> GetJobsByStartDateEndDateAsync(Guid webUserId, DateTime startDate, DateTime endDate, int batchNumber, bool includeUnassignedJobs,
      bool includeRecurring)
    {
      // With recurring jobs included, each of the two queries takes half as many rows, so one call
      // yields at most 2000 rows either way.
      var batchSize = includeRecurring ? 1000 : 2000;

      //handle non recurring jobs
      var jobsQueryable = GetJobsQuery(webUserId, startDate, endDate, includeUnassignedJobs);
      // Paging by batch number: with includeRecurring false and batchNumber 2 this skips 4000 rows
      // and takes 2000; with includeRecurring true it skips 2000 and takes 1000 from each query.
      jobsQueryable = jobsQueryable.Skip(batchNumber * batchSize);
      jobsQueryable = jobsQueryable.Take(batchSize);

      //handle recurring jobs
      if (includeRecurring)
      {
        // The recurring query is paged with the same batch number and size, so page N of both sets
        // is combined into page N of the result.
        var recurringJobsQueryable = GetRecurringJobsQuery(webUserId, startDate, endDate, includeUnassignedJobs);
        recurringJobsQueryable = recurringJobsQueryable.Skip(batchNumber * batchSize);
        recurringJobsQueryable = recurringJobsQueryable.Take(batchSize);
        // Union combines the two pages and drops rows present in both, so a batch can hold fewer
        // than 2000 jobs even when more remain.
        return jobsQueryable.Union(recurringJobsQueryable);
      }

      return jobsQueryable;
    }

    /// <summary>
    /// Uses a fixed page size of 2000: batchNumber 0 covers rows 0 to 1999 and batchNumber 1 covers
    /// rows 2000 to 3999. Like the method above, the query runs only when the result is enumerated.
    /// </summary>
    public async Task<IEnumerable<Job>> GetRecurringJobsAsync(Guid webUserId, DateTime startDate, DateTime endDate, int batchNumber, bool includeUnassigned)
    {
      return GetRecurringJobsQuery(webUserId, startDate, endDate, includeUnassigned)
        .Skip(batchNumber * 2000)
        .Take(2000);
    }

    /// <summary>
    /// Inserts only the Job row; child collections on the job are not inserted. The cast throws
    /// InvalidCastException if the connection does not also implement
    /// IAuthenticationDataConnection.
    /// </summary>
    public async Task InsertAsync(Job job)
    {
      await ((IAuthenticationDataConnection)_appDataConnection).InsertAsync(job);
    }

    /// <summary>
    /// Virtual, so a derived repository can change how a job and its children are saved;
    /// RemoveRecurringChildRelationshipsAsync calls this method and picks up any override. Each
    /// child gets an UPDATE statement only, so a child that is not yet stored is not added.
    /// Reference navigations such as Site or Contract, and grandchildren such as task assets, are
    /// not written. Each write is a separate awaited call: if one throws, the earlier ones have
    /// already been sent and the rest are skipped.
    /// </summary>
    public virtual async Task UpdateAsync(Job job)
    {
      // The Job row is written first, before any of its children.
      await _appDataConnection.UpdateAsync(job);

      // Every collection is null-checked because jobs loaded without child data may leave these
      // properties unset; an empty collection is skipped.
      if (job.Credits is not null && job.Credits.Any())
      {
        foreach (var credit in job.Credits)
        {
          await _appDataConnection.UpdateAsync(credit);
        }
      }

      if (job.EntityDocStores is not null && job.EntityDocStores.Any())
      {
        foreach (var entityDocStore in job.EntityDocStores)
        {
          await _appDataConnection.UpdateAsync(entityDocStore);
        }
      }

      if (job.JobEngineers is not null && job.JobEngineers.Any())
      {
        foreach (var jobEngineer in job.JobEngineers)
        {
          await _appDataConnection.UpdateAsync(jobEngineer);
        }
      }

      if (job.JobExpenses is not null && job.JobExpenses.Any())
      {
        foreach (var jobExpense in job.JobExpenses)
        {
          await _appDataConnection.UpdateAsync(jobExpense);
        }
      }

      if (job.QxJobForms is not null && job.QxJobForms.Any())
      {
        foreach (var jobForm in job.QxJobForms)
        {
          await _appDataConnection.UpdateAsync(jobForm);
        }
      }

      if (job.JobInvoiceLines is not null && job.JobInvoiceLines.Any())
      {
        foreach (var jobInvoiceLine in job.JobInvoiceLines)
        {
          await _appDataConnection.UpdateAsync(jobInvoiceLine);
        }
      }

      // JobMetaData is a single related record rather than a collection, so it only needs the null
      // check.
      if (job.JobMetaData is not null)
      {
        await _appDataConnection.UpdateAsync(job.JobMetaData);
      }

      if (job.JobNotes is not null && job.JobNotes.Any())
      {
        foreach (var jobNote in job.JobNotes)
        {
          await _appDataConnection.UpdateAsync(jobNote);
        }
      }

      if (job.JobOrderLines is not null && job.JobOrderLines.Any())
      {
        foreach (var jobOrderLine in job.JobOrderLines)
        {
          await _appDataConnection.UpdateAsync(jobOrderLine);
        }
      }

      if (job.AxJobParts is not null && job.AxJobParts.Any())
      {
        foreach (var jobPart in job.AxJobParts)
        {
          await _appDataConnection.UpdateAsync(jobPart);
        }
      }

      if (job.JobPhotos is not null && job.JobPhotos.Any())
      {
        foreach (var jobPhoto in job.JobPhotos)
        {
          await _appDataConnection.UpdateAsync(jobPhoto);
        }
      }

      if (job.JobReturnLines is not null && job.JobReturnLines.Any())
      {
        foreach (var jobReturnLine in job.JobReturnLines)
        {
          await _appDataConnection.UpdateAsync(jobReturnLine);
        }
      }

      if (job.JobTasks is not null && job.JobTasks.Any())
      {
        foreach (var jobTask in job.JobTasks)
        {
          await _appDataConnection.UpdateAsync(jobTask);
        }
      }

      if (job.JobTimeSheets is not null && job.JobTimeSheets.Any())
      {
        foreach (var jobTimesheet in job.JobTimeSheets)
        {
          await _appDataConnection.UpdateAsync(jobTimesheet);
        }
      }

      if (job.SelrerioDefDatas is not null && job.SelrerioDefDatas.Any())
      {
        foreach (var selrerioDefData in job.SelrerioDefDatas)
        {
          await _appDataConnection.UpdateAsync(selrerioDefData);
        }
      }

      if (job.Payments is not null && job.Payments.Any())
      {
        foreach (var payment in job.Payments)
        {
          await _appDataConnection.UpdateAsync(payment);
        }
      }

      // Referential links are held in both directions on a job, so both the child and the parent
      // collections are written.
      if (job.ReferentialDataLinkChilds is not null && job.ReferentialDataLinkChilds.Any())
      {
        foreach (var referentialDataLinkChild in job.ReferentialDataLinkChilds)
        {
          await _appDataConnection.UpdateAsync(referentialDataLinkChild);
        }
      }

      if (job.ReferentialDataLinkParents is not null && job.ReferentialDataLinkParents.Any())
      {
        foreach (var referentialDataLinkParent in job.ReferentialDataLinkParents)
        {
          await _appDataConnection.UpdateAsync(referentialDataLinkParent);
        }
      }
    }

    /// <summary>
    /// Deletes only the Job row; removal of related rows depends on the database, not on this
    /// method.
    /// </summary>
    public async Task DeleteAsync(Job job)
    {
      await _appDataConnection.DeleteAsync(job);
    }

    /// <summary>
    /// The job is looked up first without child data and the loaded entity is then passed to the
    /// entity overload.
    /// </summary>
    public async Task DeleteAsync(Guid id)
    {
      var job = await this.GetByIdAsync(id);
      await this.DeleteAsync(job);
    }

    /// <summary>
    /// Detaches every job whose RecurrenceParent points at the given id. The jobs are loaded
    /// without child data, so each UpdateAsync call writes only the Job row with the cleared link.
    /// </summary>
    public async Task<IList<Job>> RemoveRecurringChildRelationshipsAsync(Guid recurrenceParentId)
    {
      var recurringChildExceptions = await _appDataConnection.Jobs.Where(job => job.RecurrenceParent == recurrenceParentId)
        .ToListAsync();

      // With no matching jobs nothing is written and an empty list is returned.
      if (recurringChildExceptions.Any())
      {
        foreach (var recurringChild in recurringChildExceptions)
        {
          // The link is cleared in memory before saving, so the returned list already shows the
          // jobs with a null RecurrenceParent.
          recurringChild.RecurrenceParent = null;
          await UpdateAsync(recurringChild);
        }
      }

      return recurringChildExceptions;
    }

    /// <summary>
    /// For prefix "ABC" the searched marker is "ABC-WEB"; matching uses Contains, so the marker may
    /// appear anywhere in ClientRefNo.
    /// </summary>
    public async Task<string> GetNextClientRefNumberPrefixToUseAsync(string prefix)
    {
      var userPrefix = $"{prefix}-WEB";
      // The prefix is replaced with "0" rather than removed, so a reference that is exactly
      // "ABC-WEB" becomes "0" and counts as 0 instead of an empty string. "ABC-WEB12" becomes
      // "012", which is 12. The cast to int? makes MaxAsync return null on no matches instead of
      // throwing, and ?? 0 turns that into 0.
      var number = await _appDataConnection.Jobs
        .Where(job => job.ClientRefNo.Contains(userPrefix))
        .Select(job => (int?)Convert.ToInt32(job.ClientRefNo.Replace(userPrefix, "0")))
        .MaxAsync() ?? 0;

      // The increment runs on the maximum of the matching rows; with none, the first number is 1.
      number++;

      // The number is appended without padding: a current maximum of 9 gives "ABC-WEB10", and no
      // prior references give "ABC-WEB1".
      return $"{userPrefix}{number}";
    }
  }
}
