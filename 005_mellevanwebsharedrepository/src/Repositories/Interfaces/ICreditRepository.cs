using mellevan.web.shared.repository.Exceptions;
using mellevan.shared.repositories.models;
using core.repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ICreditRepository : IRepositoryCreateReadUpdateDeleteDeleteByJobId<Credit, Guid>
{
}
