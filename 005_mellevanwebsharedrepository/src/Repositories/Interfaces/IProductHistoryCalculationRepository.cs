using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IProductHistoryCalculationRepository
{
    Task<IList<ProductHistoryCalculation>> GetAllAsync();
    Task<ProductHistoryCalculation> GetByIdAsync(Guid id);
    Task UpdateAsync(ProductHistoryCalculation ProductHistoryCalculation);
    Task InsertAsync(ProductHistoryCalculation ProductHistoryCalculation);
    Task DeleteAsync(Guid ProductHistoryCalculationId);
    Task DeleteAsync(ProductHistoryCalculation ProductHistoryCalculation);
}
