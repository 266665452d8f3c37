/*
 * Repository for SubLocationMetaData records: it inherits the shared web-app repository behaviour
 * and adds an asynchronous insert through the same connection.
 */
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class SubLocationMetaDataRepository : BaseWebAppRepository<SubLocationMetaData>, ISubLocationMetaDataRepository
    {
        public SubLocationMetaDataRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {
        }

        public async Task InsertAsync(SubLocationMetaData subLocationMetaData)
        {
            // Awaiting here lets any exception from the connection's insert reach the caller.
            await _baseAppDataConnection.InsertAsync(subLocationMetaData);
        }
    }
}
