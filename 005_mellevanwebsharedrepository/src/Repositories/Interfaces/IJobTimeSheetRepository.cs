using onpoint.net.framework.services.interfaces;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using LinqToDB;
using LinqToDB.Async;
using core.extensions;
using core.repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobTimeSheetRepository : IRepositoryCreateReadUpdateDeleteDeleteByJobId<JobTimeSheet, Guid>
{
}
