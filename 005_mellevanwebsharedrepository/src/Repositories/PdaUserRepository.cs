/*
 * Reads and writes PDAUser rows through the app data connection inherited from BaseAppRepository,
 * using LinqToDB async extensions. Insert, update and delete hand the entity straight to the
 * connection, and deleting by id first fetches the row with GetByIdAsync.
 */
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class PdaUserRepository : BaseAppRepository<PDAUser>, IPdaUserRepository
    {
        public PdaUserRepository(IAppDataConnection appDataConnection)
            : base(appDataConnection)
        {
        }

        public async Task<PDAUser?> GetByIdAsync(Guid id)
        {
            // PDAUserID is compared as text, so the Guid is formatted with ToString(), giving
            // lowercase hyphenated form; ids stored in another format won't match.
            return await _appDataConnection
                .PdaUsers
                .FirstOrDefaultAsync(pdaUser => pdaUser.PDAUserID == id.ToString());
        }

        public async Task<IList<PDAUser>> GetAllAsync()
        {
            return await _appDataConnection
                .PdaUsers
                .ToListAsync();
        }

        public async Task InsertAsync(PDAUser pdaUser)
        {
            // The connection is cast to IAuthenticationDataConnection here, which throws
            // InvalidCastException if it doesn't implement that interface.
            await ((IAuthenticationDataConnection)_appDataConnection)
                .InsertAsync(pdaUser);
        }

        public async Task UpdateAsync(PDAUser pdaUser)
        {
            await _appDataConnection
                .UpdateAsync(pdaUser);
        }

        public async Task DeleteAsync(Guid id)
        {
            var pdaUser = await GetByIdAsync(id);
            await DeleteAsync(pdaUser);
        }

        public async Task DeleteAsync(PDAUser pdaUser)
        {
            await _appDataConnection
                .DeleteAsync(pdaUser);
        }

        public async Task<PDAUser?> GetByEngineerIdAsync(Guid engineerId)
        {
            // No ordering is applied, so when several rows share an engineer any one may be
            // returned.
            return await _appDataConnection
                .PdaUsers
                .Where(pdaUser => pdaUser.EngineerID == engineerId)
                .FirstOrDefaultAsync();
        }
    }
}
