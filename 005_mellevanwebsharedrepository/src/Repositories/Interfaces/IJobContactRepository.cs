using core.extensions.DataTypes;
using LinqToDB;
using LinqToDB.Tools;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using core.repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobContactRepository : IRepositoryCompositeCreateReadUpdateDeleteDeleteByJobId<JobContact, Guid, Guid>
{
}
