/*
 * Gives CustomerPricesheet records their own repository type. The constructor only forwards the
 * injected IWebAppDataConnection to BaseWebAppRepository.
 */
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories;

/// <summary>
/// This class declares no methods, so members inherited from BaseWebAppRepository must meet the
/// ICustomerPriceSheetRepository contract.
/// </summary>
public class CustomerPriceSheetRepository : BaseWebAppRepository<CustomerPricesheet>, ICustomerPriceSheetRepository
{
    #region Constructors

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="webAppDataConnection">The Web Application Data Connection injected.</param>
    public CustomerPriceSheetRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
    {

    }
    #endregion Constructors
}
