/*
 * Reads, inserts and deletes Media rows through the app data connection that the base repository
 * holds. Lookups query the connection's Media table. Inserts go through the same connection cast
 * to IAuthenticationDataConnection. Deleting by ID first loads the row with GetByIdAsync and then
 * passes that object to the entity overload of DeleteAsync.
 */
using core.extensions.DataTypes;
using core.repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
  public partial class MediaRepository : BaseAppRepository<Media>,
                                         IMediaRepository
  {
    public MediaRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
    {

    }

    public async Task InsertAsync(Media media)
    {
      // The explicit cast throws InvalidCastException at runtime if the injected connection does
      // not also implement IAuthenticationDataConnection.
      await ((IAuthenticationDataConnection)_appDataConnection).InsertAsync(media);
    }

    public async Task<IList<Media>> GetAllAsync()
    {
      return await _appDataConnection
                   .Media
                   .ToListAsync();
    }

    public async Task<Media> GetByIdAsync(Guid mediaId)
    {
      return await _appDataConnection
                   .Media
                   .FirstOrDefaultAsync(media => media.MediaID == mediaId);
    }

    public async Task DeleteAsync(Media media)
    {
      await _appDataConnection.DeleteAsync(media);
    }

    public async Task DeleteAsync(Guid mediaId)
    {
      Media existingMedia = await GetByIdAsync(mediaId);
      // GetByIdAsync yields null for an unknown ID, so deleting a missing row is a silent no-op
      // rather than an error.
      if (existingMedia != null)
      {
        await DeleteAsync(existingMedia);
      }
    }
  }
}
