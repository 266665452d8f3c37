/*
 * Gives GridColumn records their own repository type. The constructor only passes the injected
 * IWebAppDataConnection to BaseWebAppRepository.
 */
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories;

/// <summary>
/// With no methods of its own, this class relies on members inherited from the base to meet
/// IGridColumnRepository.
/// </summary>
public class GridColumnRepository : BaseWebAppRepository<GridColumn>, IGridColumnRepository
{
    #region Constructors

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="webAppDataConnection">The Web Application Data Connection injected.</param>
    public GridColumnRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
    {

    }
    #endregion Constructors
}
