using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="IRsaKeyRepository"/>
/// </summary>
public interface IRsaKeyRepository :
    IRepositoryRead<RSAKey, Guid>
{
    /// <summary>
    /// Get the value of the <see cref="RSAKey"/> record using the key parameter
    /// </summary>
    /// <param name="key">The value of the key.</param>
    Task<string> GetValueByKeyAsync(string key);
}
