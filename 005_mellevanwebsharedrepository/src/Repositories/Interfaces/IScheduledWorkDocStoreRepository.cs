using core.repositories.Interfaces;
using LinqToDB;
using LinqToDB.Async;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IScheduledWorkDocStoreRepository
{
}
