/*
 * Reads single sign-on provider records through the shared application data connection and exposes
 * only the web provider names of enabled providers.
 */
using LinqToDB;
using LinqToDB.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class SsoProviderRepository : BaseAppRepository<SSOProvider>, ISsoProviderRepository
    {

        public SsoProviderRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        public async Task<IList<string>> GetProviderNamesAsync()
        {
            // Disabled providers are filtered out in the database query, and only the name column
            // is selected; the list is empty when no provider is enabled.
            return await _appDataConnection.SsoProviders.Where(ssoProvider => ssoProvider.Enabled).Select(ssoProvider => ssoProvider.WebProviderName).ToListAsync();
        }
    }
}
