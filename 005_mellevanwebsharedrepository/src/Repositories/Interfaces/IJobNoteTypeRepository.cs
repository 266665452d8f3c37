using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobNoteTypeRepository
{
    Task InsertAsync(JobNoteType jobNoteType);
    Task<IList<JobNoteType>> GetAllAsync();
    Task<JobNoteType> GetByIdAsync(Guid id);
}
