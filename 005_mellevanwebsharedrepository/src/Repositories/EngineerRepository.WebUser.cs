using LinqToDB;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories
{
    public partial class EngineerRepository
    {
        /// <summary>
        /// Engineers whose PDA user is in one of the web user's depots, or only the one with the given
        /// id among them when an id is passed.
        /// </summary>
        public async Task<IEnumerable<Engineer>> GetAllByWebUserAndIdentifierAsync(Guid? webUserId, Guid? id)
        {
            var engineerIds = GetWebUserEngineerIds(webUserId);

            return await _appDataConnection.Engineers
                .Where(engineer => engineerIds.Contains(engineer.EngineerID) && (id == null || engineer.EngineerID == id))
                .OrderBy(engineer => engineer.EngineerName)
                .ToListAsync();
        }
    }
}
