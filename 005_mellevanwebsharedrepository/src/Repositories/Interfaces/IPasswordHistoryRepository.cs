/*
 * Adds no members to IRepositoryCreateReadUpdateDelete over PasswordHistory and Guid; the alias
 * pins PasswordHistory to the shared models type among the imported namespaces.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using PasswordHistory = mellevan.shared.repositories.models.PasswordHistory;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IPasswordHistoryRepository :
    IRepositoryCreateReadUpdateDelete<PasswordHistory, Guid>
{
}
