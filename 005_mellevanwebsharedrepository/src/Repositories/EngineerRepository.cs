/*
 * Reads and writes Engineer rows through the shared app data connection. It can fetch one row by
 * id, list all rows, insert, update and delete. Listing by web user passes the work to
 * GetAllByWebUserAndIdentifierAsync with a null identifier. Delete by id first looks the row up
 * with GetByIdAsync and then deletes that object.
 */
using AutoMapper;
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.web.shared.models.BlobStorage;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
    public partial class EngineerRepository : BaseAppRepository<Engineer>, IEngineerRepository
    {
        public EngineerRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        public async Task<Engineer> GetByIdAsync(Guid id)
        {
            // FirstOrDefaultAsync returns null when no engineer has the given id.
            return await _appDataConnection.Engineers.FirstOrDefaultAsync(engineer => engineer.EngineerID == id);
        }

        public async Task<IEnumerable<Engineer>> GetAllByWebUserAsync(Guid? webUserId)
        {
            // The web user id is passed on as given, including null, with null for the identifier
            // argument.
            return await this.GetAllByWebUserAndIdentifierAsync(webUserId, null);
        }

        public async Task<IList<Engineer>> GetAllAsync()
        {
            // Loads the whole Engineer table into memory with no filter or paging.
            return await _appDataConnection.Engineers.ToListAsync();
        }

        public async Task InsertAsync(Engineer engineer)
        {
            await _appDataConnection.InsertAsync(engineer);
        }

        public async Task UpdateAsync(Engineer engineer)
        {
            await _appDataConnection.UpdateAsync(engineer);
        }

        public async Task DeleteAsync(Engineer engineer)
        {
            await _appDataConnection.DeleteAsync(engineer);
        }

        public async Task DeleteAsync(Guid id)
        {
            // The row is loaded first because DeleteAsync(Engineer) removes it by the primary key
            // of the mapped object, which costs one extra query.
            var engineer = await GetByIdAsync(id);

            await DeleteAsync(engineer);
        }
    }
}
