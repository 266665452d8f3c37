using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LinqToDB.Data;
using LinqToDB.DataProvider.PostgreSQL;
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Extensions;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using OrderLine = mellevan.shared.repositories.models.OrderLine;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IOrderLineRepository
{
    Task InsertAsync(OrderLine entity);
    Task<IList<OrderLine>> GetAllAsync();
    Task<OrderLine> GetByIdAsync(Guid id);
    Task UpdateAsync(OrderLine entity);
    Task DeleteAsync(OrderLine entity);
    Task DeleteAsync(Guid id);
}
