using LinqToDB;
using Microsoft.Extensions.Logging;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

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
