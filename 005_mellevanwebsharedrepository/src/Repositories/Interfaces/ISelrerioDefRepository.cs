using core.repositories.Interfaces;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ISelrerioDefRepository
{
    Task InsertAsync(SelrerioDef selrerioDef);
    Task<IList<SelrerioDef>> GetAllAsync();
    Task<SelrerioDef> GetByIdAsync(Guid id);
}
