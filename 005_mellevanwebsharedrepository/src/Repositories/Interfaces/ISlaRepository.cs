/*
 * Exposes create, read, update and delete for SLA records keyed by Guid, plus one lookup that
 * takes a whole list of contract ids at once.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="ISlaRepository"/>
/// </summary>
public interface ISlaRepository :
    IRepositoryRead<SLA, Guid>,
    IRepositoryCreate<SLA>,
    IRepositoryUpdate<SLA>,
    IRepositoryDelete<SLA, Guid>,
    IRepositoryCreateReadUpdateDelete<SLA, Guid>
{
    Task<IList<SLA>> GetByContractIdsAsync(IList<Guid> contractIds);
}
