using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Data;
using core.extensions.DataTypes;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using core.repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxJobFormRepository : IRepositoryCreateReadUpdateDeleteDeleteByJobId<QxJobForm, Guid>
{
}
