/*
 * Looks up, updates, inserts and deletes SelrerioDefData rows through the inherited app data
 * connection. GetByIdAsync matches on SelrerioDefDataID and returns null when nothing matches. The
 * ID-based DeleteAsync builds on that lookup and passes the found row to the entity overload.
 * DeleteByJobIdAsync removes every row tied to one JobID by querying the rows first and deleting
 * each one separately.
 */
using core.extensions.DataTypes;
using core.repositories.Interfaces;
using LinqToDB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
  public partial class SelrerioDefDataRepository : BaseAppRepository<SelrerioDefData>,
                                               ISelrerioDefDataRepository
  {
    public SelrerioDefDataRepository(IAppDataConnection appDataConnection) : base(appDataConnection) { }

    public async Task<SelrerioDefData> GetByIdAsync(Guid selrerioDefDataId)
    {
      return await _appDataConnection.SelrerioDefDatas
                                     .FirstOrDefaultAsync(existingSelrerioDefData => existingSelrerioDefData.SelrerioDefDataID == selrerioDefDataId);
    }

    public async Task UpdateAsync(SelrerioDefData selrerioDefData)
    {
      // LinqToDB picks the row to update by the primary key mapped on the entity, so that key must
      // already identify an existing row.
      await _appDataConnection.UpdateAsync(selrerioDefData);
    }

    public async Task InsertAsync(SelrerioDefData selrerioDefData)
    {
      // The cast to IAuthenticationDataConnection throws InvalidCastException if the injected
      // connection does not implement it.
      await ((IAuthenticationDataConnection)_appDataConnection).InsertAsync(selrerioDefData);
    }

    public async Task DeleteByJobIdAsync(Guid jobId)
    {
      List<SelrerioDefData> existingSelrerioDefDatas = await _appDataConnection
                                                     .SelrerioDefDatas
                                                     .Where(existingSelrerioDefData => existingSelrerioDefData.JobID == jobId)
                                                     .ToListAsync();

      // With zero rows for the job nothing is deleted; otherwise each row is removed by its own
      // delete call.
      if (existingSelrerioDefDatas.Any())
      {
        await existingSelrerioDefDatas.ForEachAsync(async (SelrerioDefData existingSelrerioDefData) =>
                                                {
                                                  await _appDataConnection.DeleteAsync(existingSelrerioDefData);
                                                });
      }
    }

    public async Task DeleteAsync(Guid selrerioDefDataId)
    {
      SelrerioDefData existingSelrerioDefData = await GetByIdAsync(selrerioDefDataId);

      // Unknown IDs are ignored rather than reported.
      if (existingSelrerioDefData != null)
      {
        await DeleteAsync(existingSelrerioDefData);
      }
    }

    public async Task DeleteAsync(SelrerioDefData selrerioDefData)
    {
      await _appDataConnection.DeleteAsync(selrerioDefData);
    }
  }
}
