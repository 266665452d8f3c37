/*
 * Job task asset CRUD in which reads and deletes can also go by a parent Guid, plus deletion by
 * job task id.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobTaskAssetRepository :
    IRepositoryCreateReadByParentIdUpdateDeleteByParentId<
        AxJobTaskAsset, Guid, Guid>
{
    Task DeleteByJobTaskIdAsync(Guid jobTaskId);
}
