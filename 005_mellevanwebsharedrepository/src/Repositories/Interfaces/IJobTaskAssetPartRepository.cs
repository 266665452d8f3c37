using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobTaskAssetPartRepository
{
    Task<AxJobTaskAssetPart> GetByIdAsync(Guid jobTaskAssetPartId);
    Task<List<AxJobTaskAssetPart>> GetByParentIdAsync(Guid parentId);
    Task UpdateAsync(AxJobTaskAssetPart jobTaskAssetPart);
    Task InsertAsync(AxJobTaskAssetPart jobTaskAssetPart);
    Task DeleteAsync(Guid jobTaskAssetPartId);
    Task DeleteAsync(AxJobTaskAssetPart jobTaskAssetPart);
    Task DeleteByParentIdAsync(Guid parentId);
}
