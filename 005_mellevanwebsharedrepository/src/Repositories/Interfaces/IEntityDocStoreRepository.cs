using AutoMapper;
using core.extensions.DataTypes;
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IEntityDocStoreRepository : IRepositoryCreateReadUpdateDeleteDeleteByJobId<EntityDocStore, Guid>
{
}
