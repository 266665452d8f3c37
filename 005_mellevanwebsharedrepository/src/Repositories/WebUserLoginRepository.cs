/*
 * Works with web user login records through the authentication data connection inherited from
 * BaseAuthenticationRepository, not the application data connection. InsertAsync hands the login
 * to LINQ to DB, which adds it to its mapped table.
 */
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class WebUserLoginRepository : BaseAuthenticationRepository<WebUserLogin>, IWebUserLoginRepository
    {
        public WebUserLoginRepository(IAuthenticationDataConnection authenticationDataConnection) : base(authenticationDataConnection)
        {
        }

        public async Task<IList<WebUserLogin>> GetAllAsync()
        {
            throw new NotImplementedException();
        }

        public async Task<WebUserLogin> GetByIdAsync(Guid webUserLoginId)
        {
            throw new NotImplementedException();
        }

        public async Task UpdateAsync(WebUserLogin webUserLogin)
        {
            throw new NotImplementedException();
        }

        public async Task InsertAsync(WebUserLogin webUserLogin)
        {
            // LINQ to DB maps the entity to its table and issues a single INSERT; any database
            // error, such as a key conflict, surfaces when this call is awaited.
            await _authenticationDataConnection.InsertAsync(webUserLogin);
        }

        public async Task DeleteAsync(Guid loginId)
        {
            throw new NotImplementedException();
        }

        public async Task DeleteAsync(WebUserLogin webUserLogin)
        {
            throw new NotImplementedException();
        }
    }
}
