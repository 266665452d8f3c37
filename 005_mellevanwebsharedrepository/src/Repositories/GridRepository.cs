/*
 * Gives the Grid entity a repository by passing the injected web-app data connection to the shared
 * base repository, which holds the data access.
 */
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public partial class GridRepository : BaseWebAppRepository<Grid>, IGridRepository
    {
        /// <summary>
        /// The connection goes to the base class unchanged; nothing is stored here.
        /// </summary>
        public GridRepository(IWebAppDataConnection webAppDataConnection)
            : base(webAppDataConnection)
        {
        }
    }
}
