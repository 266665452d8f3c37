/*
 * Guid-keyed CRUD over PDA users, plus a lookup that returns the PDAUser for an engineer id.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IPdaUserRepository :
    IRepositoryCreateReadUpdateDelete<PDAUser, Guid>
{
    Task<PDAUser> GetByEngineerIdAsync(Guid engineerId);
}
