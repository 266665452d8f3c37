/*
 * A LinqToDB connection shared by the web application and its sign-in code. The constructor builds
 * it from injected options typed to this class. The transaction wrapper lets callers start a
 * transaction without passing a cancellation token, and later commands on the same connection then
 * run inside that transaction.
 */
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Configuration;
using LinqToDB.Data;
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using mellevan.shared.repositories.models.interfaces;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.DataConnections.Interfaces;

namespace mellevan.web.shared.repository.DataConnections
{

    public partial class WebAppDataConnection : DataConnection, IWebAppDataConnection, IWebAuthenticationDataConnection
    {
        
        #region Constructors

        /// <summary>
        /// Initialize a new instance of DataConnection type.
        /// </summary>
        /// <param name="options">DataConnection configuration options.</param>
        public WebAppDataConnection(DataOptions<WebAppDataConnection> options)
            : base(options.Options)
        {
            // This is set after the base constructor has applied the options, so 300 seconds
            // replaces any command timeout those options carried.
            CommandTimeout = 300;
        }

        #endregion

        #region Redefined IBaseAppDataConnection Methods

        /// <summary>
        /// Begin a database transaction.
        /// </summary>
        public async Task<LinqToDB.Data.DataConnectionTransaction> BeginTransactionAsync() => await base.BeginTransactionAsync(System.Threading.CancellationToken.None);

        #endregion

    }
}
