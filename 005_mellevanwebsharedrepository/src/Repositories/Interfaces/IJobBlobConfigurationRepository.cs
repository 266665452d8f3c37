/*
 * Provides Guid-keyed CRUD over job blob configurations, plus a lookup that returns one
 * configuration for a web user id.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobBlobConfigurationRepository :
    IRepositoryCreateReadUpdateDelete<JobBlobConfiguration, Guid>
{
    Task<JobBlobConfiguration> GetByWebUserIdAsync(Guid webUserId);
}
