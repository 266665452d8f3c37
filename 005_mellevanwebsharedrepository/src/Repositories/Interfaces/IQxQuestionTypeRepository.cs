using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="IQxQuestionTypeRepository"/>
/// </summary>
public interface IQxQuestionTypeRepository :
    IRepositoryRead<QxQuestionType, Guid>
{
    /// <summary>
    /// Gets a <see cref="QxQuestionType" /> for assets
    /// </summary>
    Task<QxQuestionType> GetAssetQuestionTypeAsync();
}
