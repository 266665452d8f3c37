using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IMediaRepository
{
    Task InsertAsync(Media media);
    Task<IList<Media>> GetAllAsync();
    Task<Media> GetByIdAsync(Guid mediaId);
    Task DeleteAsync(Media media);
    Task DeleteAsync(Guid mediaId);
}
