/*
 * Manages job photo rows in the same way as the order-line repository: lookup by id, insert,
 * update, delete by entity, delete by id, and delete every photo of one job. Deleting by id does
 * nothing when the lookup returns null.
 */
using core.extensions.DataTypes;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
    public class JobPhotoRepository : BaseAppRepository<JobPhoto>, IJobPhotoRepository
    {
        public JobPhotoRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        public async Task<JobPhoto> GetByIdAsync(Guid jobPhotoId)
        {
            return await _appDataConnection.JobPhotos.Where(photo => photo.JobPhotoID == jobPhotoId).FirstOrDefaultAsync();
        }

        public async Task UpdateAsync(JobPhoto jobPhoto)
        {
            await _appDataConnection.UpdateAsync(jobPhoto);
        }

        public async Task InsertAsync(JobPhoto jobPhoto)
        {
            await _appDataConnection.InsertAsync(jobPhoto);
        }

        public async Task DeleteByJobIdAsync(Guid jobId)
        {
            // Every photo of the job is loaded first. Each loaded entity is then passed to
            // DeleteAsync on the connection through the ForEachAsync extension. The Any check
            // skips that call when the job has no photos.
            List<JobPhoto> allJobPhotos = await _appDataConnection.JobPhotos.Where(jobPhoto => jobPhoto.JobID == jobId).ToListAsync();

            if (allJobPhotos.Any())
            {
                await allJobPhotos.ForEachAsync(async jobPhoto =>
                {
                    await _appDataConnection.DeleteAsync(jobPhoto);
                });
            }
        }

        public async Task DeleteAsync(Guid jobPhotoId)
        {
            JobPhoto jobPhoto = await GetByIdAsync(jobPhotoId);

            if (jobPhoto != null)
            {
                await DeleteAsync(jobPhoto);
            }
        }

        public async Task DeleteAsync(JobPhoto jobPhoto)
        {
            // Removes the row matching this entity. The Guid overload above calls this after a
            // successful lookup.
            await _appDataConnection.DeleteAsync(jobPhoto);
        }
    }
}
