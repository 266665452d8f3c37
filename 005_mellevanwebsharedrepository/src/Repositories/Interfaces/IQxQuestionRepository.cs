/*
 * Declares no members of its own; its whole contract is IRepositoryRead closed over QxQuestion and
 * Guid, inherited unchanged.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories;
using mellevan.shared.repositories.models;
using mellevan.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxQuestionRepository :
    IRepositoryRead<QxQuestion, Guid>
{
}
