using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using LinqToDB;
using core.extensions.DataTypes;
using System.Linq;
using core.repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobReturnLineRepository : IRepositoryCreateReadUpdateDeleteDeleteByJobId<JobReturnLine, Guid>
{
}
