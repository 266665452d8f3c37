using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobTaskAssetFormRepository
{
    Task<AxJobTaskAssetForm> GetByIdAsync(Guid jobTaskAssetFormId);
    Task<List<AxJobTaskAssetForm>> GetByParentIdAsync(Guid parentId);
    Task UpdateAsync(AxJobTaskAssetForm jobTaskAssetForm);
    Task InsertAsync(AxJobTaskAssetForm jobTaskAssetForm);
    Task DeleteAsync(Guid jobTaskAssetFormId);
    Task DeleteAsync(AxJobTaskAssetForm jobTaskAssetForm);
    Task DeleteByParentIdAsync(Guid parentId);
}
