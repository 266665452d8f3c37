using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IExpenseTypeRepository
{
    Task<IList<ExpenseType>> GetAllAsync();
    Task<ExpenseType> GetByIdAsync(Guid id);
}
