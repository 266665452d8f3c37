using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IAxAssetStatusRepository
{
    Task<IList<AxAssetStatus>> GetAllAsync();
    Task<AxAssetStatus> GetByIdAsync(int axAssetStatusId);
}
