using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ITeamEngineerRepository
{
    Task<IList<TeamEngineer>> GetAllAsync();
    Task<TeamEngineer?> GetByIdAsync(Guid id);
}
