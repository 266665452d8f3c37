using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IProductCategoryRepository
{
    Task<IList<ProductCategory>> GetAllAsync();
    Task<ProductCategory> GetByIdAsync(Guid productCategoryId);
    Task UpdateAsync(ProductCategory productCategory);
    Task InsertAsync(ProductCategory productCategory);
    Task DeleteAsync(Guid productCategoryId);
    Task DeleteAsync(ProductCategory productCategory);
}
