/*
 * Reads and writes job metadata rows through the app data connection given to the base repository,
 * keyed throughout by JobID. GetByIdAsync matches on JobID, so the Guid overload of DeleteAsync
 * removes only the first row found for a job. DeleteByJobIdAsync instead loads every row for that
 * job and deletes them one by one.
 */
using core.extensions.DataTypes;
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories;

public class JobMetaDataRepository : BaseAppRepository<JobMetaData>, IJobMetaDataRepository
{
	#region Constructors

	public JobMetaDataRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
	{
	}

	#endregion

	#region IJobMetaDataRepository Members

	public async Task<JobMetaData> GetByIdAsync(Guid id)
	{
		// The id is compared with JobID, not a metadata key, and null is returned when no row
		// matches.
		var existingJobMetaData =
			await _appDataConnection
				.JobMetaDatas
				.FirstOrDefaultAsync(existingJobMetaData => existingJobMetaData.JobID == id);

		return existingJobMetaData;
	}

	public async Task<IList<JobMetaData>> GetAllAsync()
	{
		var jobMetaDatas = await _appDataConnection.JobMetaDatas.ToListAsync();

		return jobMetaDatas;
	}

	public async Task InsertAsync(JobMetaData jobMetaData)
	{
		await _appDataConnection.InsertAsync(jobMetaData);
	}

	public async Task UpdateAsync(JobMetaData jobMetaData)
	{
		await _appDataConnection.UpdateAsync(jobMetaData);
	}

	public async Task DeleteAsync(JobMetaData jobMetaData)
	{
		await _appDataConnection.DeleteAsync(jobMetaData);
	}

	public async Task DeleteByJobIdAsync(Guid jobId)
	{
		var existingJobMetaDatas = await _appDataConnection
			.JobMetaDatas
			.Where(jobMetaData => jobMetaData.JobID == jobId)
			.ToListAsync();

		// An empty result skips the delete loop, leaving the table as it was.
		if (existingJobMetaDatas.Any())
			await existingJobMetaDatas.ForEachAsync(async jobMetaData =>
			{
				await _appDataConnection.DeleteAsync(jobMetaData);
			});
	}

	public async Task DeleteAsync(Guid jobMetaDataId)
	{
		var jobMetaData = await GetByIdAsync(jobMetaDataId);
		// A job id with no row is a no-op instead of an error.
		if (jobMetaData is not null)
		{
			await DeleteAsync(jobMetaData);
		}
	}

	#endregion
}
