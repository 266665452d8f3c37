using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ITimesheetTypeRepository
{
    Task InsertAsync(TimeSheetType entity);
    Task<IList<TimeSheetType>> GetAllAsync();
    Task<TimeSheetType> GetByIdAsync(Guid id);
    Task UpdateAsync(TimeSheetType entity);
    Task DeleteAsync(TimeSheetType entity);
    Task DeleteAsync(Guid id);
}
