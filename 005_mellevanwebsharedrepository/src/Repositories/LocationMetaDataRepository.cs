/*
 * Writes location metadata records through the web app data connection handed to the base
 * repository. The insert method passes the entity straight to LinqToDB, which builds the INSERT
 * statement from the model's column mapping. No validation or defaulting of fields happens here,
 * so the entity must arrive fully populated.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.managers.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class LocationMetaDataRepository : BaseWebAppRepository<LocationMetaData>, ILocationMetaDataRepository
    {
        public LocationMetaDataRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {
        }

        public async Task<IList<LocationMetaData>> GetAllAsync()
        {
            throw new NotImplementedException();
        }

        public async Task<LocationMetaData> GetByIdAsync(Guid id)
        {
            throw new NotImplementedException();
        }

        public async Task UpdateAsync(LocationMetaData locationMetaData)
        {
            throw new NotImplementedException();
        }

        public async Task InsertAsync(LocationMetaData locationMetaData)
        {
            // The row count returned by LinqToDB's InsertAsync is discarded. Callers get no signal
            // beyond the task completing, and database errors such as a duplicate key come back as
            // exceptions from the awaited task.
            await _baseAppDataConnection.InsertAsync(locationMetaData);
        }

        public async Task DeleteAsync(Guid locationMetaData)
        {
            throw new NotImplementedException();
        }

        public async Task DeleteAsync(LocationMetaData locationMetaData)
        {
            throw new NotImplementedException();
        }
    }
}
