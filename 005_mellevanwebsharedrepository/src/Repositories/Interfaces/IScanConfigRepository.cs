using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using System.Threading.Tasks;
using LinqToDB;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IScanConfigRepository
{
    Task<IList<ScanConfig>> GetAllAsync();
    Task<ScanConfig> GetByIdAsync(Guid id);
}
