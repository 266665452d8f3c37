using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using LinqToDB;
using core.repositories.Interfaces;
using core.extensions.DataTypes;
using System.Linq;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobTaskAssetFormRepository
{
    Task<AxJobTaskAssetForm> GetByIdAsync(Guid jobTaskAssetFormId);
    Task<List<AxJobTaskAssetForm>> GetByParentIdAsync(Guid parentId);
    Task UpdateAsync(AxJobTaskAssetForm jobTaskAssetForm);
    Task InsertAsync(AxJobTaskAssetForm jobTaskAssetForm);
    Task DeleteAsync(Guid jobTaskAssetFormId);
    Task DeleteAsync(AxJobTaskAssetForm jobTaskAssetForm);
    Task DeleteByParentIdAsync(Guid parentId);
}
