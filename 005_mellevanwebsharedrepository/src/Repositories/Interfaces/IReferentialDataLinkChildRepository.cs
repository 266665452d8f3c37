using System;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using core.extensions.DataTypes;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using core.repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IReferentialDataLinkChildRepository : IRepositoryCreateReadUpdateDeleteDeleteByJobId<ReferentialDataLinkChild, Guid>
{
}
