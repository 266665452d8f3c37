using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using core.extensions.DataTypes;
using LinqToDB;
using LinqToDB.Data;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.web.shared.repository.Exceptions;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ICustomerConfigRepository
{
    Task<IList<CustomerConfig>> GetAllAsync();
    Task<CustomerConfig> GetByIdAsync(int id);
}
