/*
 * Inserts SelrerioDef rows, lists all of them, and looks one up by SelrerioDefID over the
 * inherited app data connection. GetByIdAsync returns null when no row has the given ID.
 */
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
  public partial class SelrerioDefRepository : BaseAppRepository<SelrerioDef>,
                                           ISelrerioDefRepository
  {
    public SelrerioDefRepository(IAppDataConnection appDataConnection) : base(appDataConnection) { }

    public async Task InsertAsync(SelrerioDef selrerioDef)
    {
      // The insert runs on the connection cast to IAuthenticationDataConnection, so the injected
      // object must implement that interface or the cast throws.
      await ((IAuthenticationDataConnection)_appDataConnection).InsertAsync(selrerioDef);
    }

    public async Task<IList<SelrerioDef>> GetAllAsync()
    {
      return await _appDataConnection
                     .SelrerioDefs
                     .ToListAsync();
    }

    public async Task<SelrerioDef> GetByIdAsync(Guid id)
    {
      return await _appDataConnection.SelrerioDefs
                                     .FirstOrDefaultAsync(md => md.SelrerioDefID == id);
    }
  }
}
