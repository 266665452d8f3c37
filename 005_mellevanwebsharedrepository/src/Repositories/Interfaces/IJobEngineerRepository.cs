using System;
using System.Linq;
using System.Threading.Tasks;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using LinqToDB;
using core.extensions;
using core.extensions.DataTypes;
using core.repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobEngineerRepository : IRepositoryCreateReadUpdateDeleteDeleteByJobId<JobEngineer, Guid>
{
}
