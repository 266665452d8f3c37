using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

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
