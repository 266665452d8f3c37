using core.extensions.DataTypes;
using core.repositories.Interfaces;
using LinqToDB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ISelrerioDefDataRepository : IRepositoryCreateReadUpdateDeleteDeleteByJobId<SelrerioDefData, Guid>
{
}
