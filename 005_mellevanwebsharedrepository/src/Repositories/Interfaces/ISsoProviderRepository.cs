using core.repositories.Interfaces;
using mellevan.web.shared.repository.Models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="ISsoProviderRepository"/>
/// </summary>
public interface ISsoProviderRepository :
    IRepositoryRead<SSOProvider, Guid>,
    IRepositoryCreate<SSOProvider>,
    IRepositoryUpdate<SSOProvider>,
    IRepositoryDelete<SSOProvider, Guid>,
    IRepositoryCreateReadUpdateDelete<SSOProvider, Guid>
{
    /// <summary>
    /// Gets all the active SSO Provider Names
    /// </summary>
    Task<IList<string>> GetProviderNamesAsync();
}
