using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="ISsoProviderRepository"/>
/// </summary>
public interface ISsoProviderRepository
{
    /// <summary>
    /// Gets all the active SSO Provider Names
    /// </summary>
    Task<IList<string>> GetProviderNamesAsync();
}
