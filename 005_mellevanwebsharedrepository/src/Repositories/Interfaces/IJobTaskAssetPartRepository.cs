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

public interface IJobTaskAssetPartRepository
{
    Task<AxJobTaskAssetPart> GetByIdAsync(Guid jobTaskAssetPartId);
    Task<List<AxJobTaskAssetPart>> GetByParentIdAsync(Guid parentId);
    Task UpdateAsync(AxJobTaskAssetPart jobTaskAssetPart);
    Task InsertAsync(AxJobTaskAssetPart jobTaskAssetPart);
    Task DeleteAsync(Guid jobTaskAssetPartId);
    Task DeleteAsync(AxJobTaskAssetPart jobTaskAssetPart);
    Task DeleteByParentIdAsync(Guid parentId);
}
