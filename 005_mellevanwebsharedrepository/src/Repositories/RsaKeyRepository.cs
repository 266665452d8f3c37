/*
 * Looks up a stored RSA key value by its key name through the shared application data connection,
 * querying the RsaKeys table asynchronously.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using core.repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories;

public class RsaKeyRepository : BaseAppRepository<RSAKey>, IRsaKeyRepository
{
    public RsaKeyRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
    {
    }

    public async Task<IList<RSAKey>> GetAllAsync()
    {
        throw new System.NotImplementedException();
    }

    public async Task<RSAKey> GetByIdAsync(Guid id)
    {
        throw new System.NotImplementedException();
    }

    /// <summary>
    /// Takes the KeyValue of the first row whose KeyName equals key; if no row matches,
    /// FirstOrDefaultAsync gives null rather than throwing.
    /// </summary>
    public async Task<string> GetValueByKeyAsync(string key)
        => await _appDataConnection
            .RsaKeys
            .Where(@_ => @_.KeyName.Equals(key))
            .Select(@_ => @_.KeyValue)
            .FirstOrDefaultAsync();
}
