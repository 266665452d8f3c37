using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using core.repositories;
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Data;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    /// <summary>
    /// Lists forms a web user can see through the depots they are allocated to, plus forms
    /// allocated to no depot.
    /// </summary>
    public class QxFormRepository : BaseAppRepository<QxForm>, IQxFormRepository
    {
        public QxFormRepository(IAppDataConnection appDataConnection) : base(appDataConnection) { }

        public async Task<IEnumerable<QxForm>> GetAllByWebUserAsync( Guid? webUserId )
        {
            // A null id is rejected here before any query runs, so callers with no user get an
            // exception rather than an empty list.
            if ( webUserId == null )
                throw new ArgumentNullException();

            // Only enabled forms are returned here; the customer and site lookup below returns
            // disabled ones too.
            return ( await GetDepotisedFormsAsync( ( Guid )webUserId ) ).Where( qxForm => qxForm.Enabled == true )
                                                                        .AsEnumerable();
        }

        public async Task<IEnumerable<QxForm>> GetAllByCustomerSiteWebUserAsync( Guid webUserId, Guid? customerId, Guid? siteId ) =>
            ( await GetDepotisedFormsAsync( webUserId, customerId, siteId ) ).Distinct().AsEnumerable();

        private async Task<IQueryable<QxForm>> GetDepotisedFormsAsync(
            Guid    webUserId, 
            Guid? customerId = null, 
            Guid? siteId     = null )
        {
            // Forms allocated to one of the user's depots, and forms allocated to no depot (global);
            // with a customer, only the forms of no customer or of that customer. Sites carry no
            // form allocation in the mapped database, so siteId does not narrow the list.
            var depotIds = _appDataConnection.AxDepotWebUsers.Where( axDepotWebUser => axDepotWebUser.WebUserID == webUserId )
                                                             .Select( axDepotWebUser => axDepotWebUser.DepotID );
            var depotForms = _baseAppDataConnection.AxDepotForms;

            return _appDataConnection.QxForms.Where( qxForm => ( depotForms.Any( depotForm => depotForm.FormID == qxForm.FormID && depotIds.Contains( depotForm.DepotID ) ) ||
                                                                 !depotForms.Any( depotForm => depotForm.FormID == qxForm.FormID ) ) &&
                                                               ( customerId == null || qxForm.CustomerID == null || qxForm.CustomerID == customerId ) );
        }
    }
}
