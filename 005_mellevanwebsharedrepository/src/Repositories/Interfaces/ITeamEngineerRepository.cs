using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ITeamEngineerRepository
{
    Task<IList<TeamEngineer>> GetAllAsync();
    Task<TeamEngineer?> GetByIdAsync(Guid id);
}
