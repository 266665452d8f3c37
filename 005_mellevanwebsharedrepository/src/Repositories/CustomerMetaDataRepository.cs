/*
 * Stores CustomerMetaData records for the web app: the injected IWebAppDataConnection is handed to
 * BaseWebAppRepository, and the one insert below adds to the members it inherits.
 */
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories;

public class CustomerMetaDataRepository : BaseWebAppRepository<CustomerMetaData>, ICustomerMetaDataRepository
{
    #region Constructors

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="webAppDataConnection">The Web Application Data Connection injected.</param>
    public CustomerMetaDataRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
    {

    }
    #endregion Constructors

    #region Methods

    public async Task InsertAsync(CustomerMetaData customerMetaData)
    {
        // Calls InsertAsync on a connection field inherited from the base class, with the type
        // fixed to CustomerMetaData. No null check happens here, and any failure comes back
        // through the awaited task.
        await _baseAppDataConnection.InsertAsync<CustomerMetaData>(customerMetaData); 
    }

    #endregion Methods
}
