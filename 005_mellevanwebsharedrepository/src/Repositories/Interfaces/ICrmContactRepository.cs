/*
 * Declares no members itself; everything it offers comes from IRepositoryReadAll closed over
 * CRMContact.
 */
using core.repositories.Interfaces;
using mellevan.web.shared.repository.Exceptions;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ICrmContactRepository :
    IRepositoryReadAll<CRMContact>
{
}
