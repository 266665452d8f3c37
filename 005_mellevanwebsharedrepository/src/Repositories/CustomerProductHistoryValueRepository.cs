/*
 * Gives CustomerProductHistoryValue records their own repository type. The constructor only
 * forwards the injected IWebAppDataConnection to BaseWebAppRepository.
 */
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories;

/// <summary>
/// No methods are declared here, so members inherited from BaseWebAppRepository must satisfy
/// ICustomerProductHistoryValueRepository.
/// </summary>
public class CustomerProductHistoryValueRepository : BaseWebAppRepository<CustomerProductHistoryValue>, ICustomerProductHistoryValueRepository
{
    #region Constructors

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="webAppDataConnection">The Web Application Data Connection injected.</param>
    public CustomerProductHistoryValueRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
    {

    }
    #endregion Constructors
}
