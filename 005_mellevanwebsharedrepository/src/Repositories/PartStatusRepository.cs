/*
 * Reads, inserts and deletes PartStatus rows through the app data connection inherited from the
 * base repository. GetAllAsync loads the whole table. GetByIdAsync returns the first row with a
 * matching PartStatusID, or null. DeleteAsync by ID reuses that lookup and hands the loaded object
 * to the entity overload.
 */
using core.repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
  public partial class PartStatusRepository : BaseAppRepository<PartStatus>,
                                              IPartStatusRepository
  {
    public PartStatusRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
    {

    }

    public async Task<IList<PartStatus>> GetAllAsync()
    {
      return await _appDataConnection
                   .PartStatuses
                   .ToListAsync();
    }

    public async Task<PartStatus> GetByIdAsync(Guid partStatusId)
    {
      return await _appDataConnection
                   .PartStatuses
                   .FirstOrDefaultAsync(partStatus => partStatus.PartStatusID == partStatusId);
    }

    public async Task InsertAsync(PartStatus partStatus)
    {
      // Inserting needs the connection cast to IAuthenticationDataConnection, and the cast throws
      // InvalidCastException if the injected object lacks that interface.
      await ((IAuthenticationDataConnection)_appDataConnection).InsertAsync(partStatus);
    }

    public async Task DeleteAsync(Guid partStatusId)
    {
      PartStatus existingMediaEdit = await GetByIdAsync(partStatusId);
      // A null lookup result means no row has this ID, and the call then does nothing.
      if (existingMediaEdit != null)
      {
        await DeleteAsync(existingMediaEdit);
      }
    }

    public async Task DeleteAsync(PartStatus partStatus)
    {
      await _appDataConnection.DeleteAsync(partStatus);
    }
  }
}
