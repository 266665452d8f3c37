/*
 * Looks up, lists and writes WebUser rows through the authentication data connection kept by the
 * base class, with each query built in LINQ to DB and sent to the database when awaited. A user
 * can be found by ID, user name, email, email plus user name, password reset token, SSO token or
 * client portal, and most single lookups return the first match or null. Several lookups return
 * null before querying when a required string is blank, while the SSO lookup throws on null
 * instead. Role tests on WebUserRoleID separate client portal users from users allowed into the
 * web client.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using core.extensions.DataTypes;
using mellevan.web.shared.constants;
using LinqToDB;
using LinqToDB.Data;
using Microsoft.Extensions.Logging;
using Microsoft.SqlServer.Types;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class WebUserRepository : BaseAuthenticationRepository<WebUser>, IWebUserRepository
    {
        #region constructors

        public WebUserRepository(IAuthenticationDataConnection authenticationDataConnection) : base(authenticationDataConnection) { }


        #endregion

        #region IRepositoryRead<WebUser, Guid> Implementation

        public async Task<WebUser> GetByIdAsync(Guid id)
        {
            return await _authenticationDataConnection.WebUsers.FirstOrDefaultAsync(existingWebUser => existingWebUser.WebUserID == id);
        }

        #endregion

        #region IRepositoryReadAll<WebUser> Implementation

        public async Task<IList<WebUser>> GetAllAsync()
        {
            return await _authenticationDataConnection.WebUsers.ToListAsync();
        }

        #endregion

        #region IRepositoryCreate<WebUser> Implementation

        public async Task InsertAsync(WebUser webUser)
        {
            await _authenticationDataConnection.InsertAsync(webUser);
        }

        #endregion

        #region IRepositoryUpdate<WebUser> Implementation

        public async Task UpdateAsync(WebUser webUser)
        {
            await _authenticationDataConnection.UpdateAsync(webUser);
        }

        #endregion

        #region IRepositoryDelete<WebUser, Guid>

        public async Task DeleteAsync(WebUser webUser)
        {
            await _authenticationDataConnection.DeleteAsync(webUser);
        }

        public async Task DeleteAsync(Guid id)
        {
            // Resolves the key to an entity first, because the delete below works from an entity;
            // this means one read and one delete.
            var webUser = await this.GetByIdAsync(id);
            await this.DeleteAsync(webUser);
        }

        #endregion

        #region IUserSettingRepository<User> Implementation

        public async Task<WebUser> GetByNameAsync(string name)
        {
            // Null, empty or whitespace names return null before any query runs; the name itself
            // is compared untrimmed, unlike the email lookups.
            if (string.IsNullOrWhiteSpace(name))
                return null;

            return await _authenticationDataConnection.WebUsers.FirstOrDefaultAsync(existingWebUser => existingWebUser.UserName.Equals(name));
        }

        public async Task<WebUser> GetClientPortalUserByNameAsync(string name)
        {
            // The argument is matched against UserEmail, not UserName, and only users holding the
            // client portal role qualify.
            return await _authenticationDataConnection.WebUsers.FirstOrDefaultAsync(existingWebUser => existingWebUser.UserEmail.Equals(name) && existingWebUser.WebUserRoleID == WebUserRoles.ACLientPortalUser);
        }

        public async Task<List<WebUser>> GetClientPortalUsersByEmailAsync(string email)
        {
            // Same test as the single client portal lookup but returns every match, so an email
            // shared by several client portal users gives them all and no match gives an empty
            // list.
            return await _authenticationDataConnection.WebUsers.Where(existingWebUser => existingWebUser.UserEmail.Equals(email) &&
                                                                                         existingWebUser.WebUserRoleID == WebUserRoles.ACLientPortalUser)
                                                               .ToListAsync();
        }

        public async Task<WebUser> GetByEmailAsync(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
                return null;

            // Both the stored email and the argument are trimmed, so an argument of " x " matches
            // a stored "x".
            return await _authenticationDataConnection.WebUsers.FirstOrDefaultAsync(existingWebUser => existingWebUser.UserEmail.Trim().Equals(email.Trim()));
        }

        public async Task<WebUser> GetByEmailAsync(string email, bool isClientPortalUser)
        {
            if (string.IsNullOrWhiteSpace(email))
                return null;

            // The email filter stays an unexecuted query here so the role filter below is appended
            // and sent as one statement.
            var result = _authenticationDataConnection.WebUsers.Where(existingWebUser => existingWebUser.UserEmail.Trim().Equals(email.Trim()));

            // true keeps only the client portal role; false keeps any role listed in
            // WebUserRoles.CanAccessWebClient, so the same email can resolve to different users
            // depending on the flag.
            var filteredUserResult = isClientPortalUser ? result.Where(existingWebUser => existingWebUser.WebUserRoleID == WebUserRoles.ACLientPortalUser) : result.Where(existingWebUser => WebUserRoles.CanAccessWebClient.Contains(existingWebUser.WebUserRoleID));

            return await filteredUserResult.FirstOrDefaultAsync();
        }

        public async Task<WebUser> GetByEmailAndUsernameAsync(string email, string username, bool isClientPortalUser)
        {
            // Email and user name must both be non-blank; each is trimmed on both sides before
            // comparison, and the role split follows the same flag rule as the email-only
            // overload.
            if (string.IsNullOrWhiteSpace(email) || string.IsNullOrWhiteSpace(username))
                return null;

            var result = _authenticationDataConnection.WebUsers.Where(existingWebUser => existingWebUser.UserEmail.Trim().Equals(email.Trim()) && existingWebUser.UserName.Trim().Equals(username.Trim()));

            var filteredUserResult = isClientPortalUser ? result.Where(existingWebUser => existingWebUser.WebUserRoleID == WebUserRoles.ACLientPortalUser) : result.Where(existingWebUser => WebUserRoles.CanAccessWebClient.Contains(existingWebUser.WebUserRoleID));

            return await filteredUserResult.FirstOrDefaultAsync();
        }

        public async Task<WebUser> GetWebUserByPasswordResetTokenAsync(string passwordResetToken)
        {
            // IsGuid is checked first so that Guid.Parse below only receives text that passed that
            // check; any other token returns null without a query.
            if (string.IsNullOrWhiteSpace(passwordResetToken) || passwordResetToken.IsGuid() == false)
                return null;

            Guid parsedPasswordResetToken = Guid.Parse(passwordResetToken);

            // Compares the parsed Guid with PWResetToken, so the letter case of the hex digits in
            // the token string does not matter.
            return await _authenticationDataConnection.WebUsers.Where(existingWebUser => existingWebUser.PWResetToken.Equals(parsedPasswordResetToken)).FirstOrDefaultAsync();
        }

        public async Task<WebUser> GetByEmailAndClientPortalIdAsync(string email, Guid clientPortalId)
        {
            // An empty client portal Guid returns null just like a blank email.
            if (string.IsNullOrWhiteSpace(email) || clientPortalId == Guid.Empty)
                return null;

            // Reaches the portal through the ClientPortalUser navigation, so only users holding
            // the client portal role and linked to a portal with this ClientPortalID match.
            return await _authenticationDataConnection.WebUsers.Where(existingWebUser => existingWebUser.UserEmail.Trim().Equals(email.Trim()) &&
                                                                                         existingWebUser.WebUserRoleID == WebUserRoles.ACLientPortalUser &&
                                                                                         existingWebUser.ClientPortalUser.ClientPortalID == clientPortalId)
                                                              .FirstOrDefaultAsync();
        }

        public async Task<WebUser> GetByEmailUsernameAndClientPortalIdAsync(string email, string username, Guid clientPortalId)
        {
            // All three inputs are required; email and user name are both trimmed, and the portal
            // test is the same as in the email-only portal lookup.
            if (string.IsNullOrWhiteSpace(email) || string.IsNullOrWhiteSpace(username) || clientPortalId == Guid.Empty)
                return null;

            return await _authenticationDataConnection.WebUsers.Where(existingWebUser => existingWebUser.UserEmail.Trim().Equals(email.Trim()) &&
                                                                                         existingWebUser.UserName.Trim().Equals(username.Trim()) &&
                                                                                         existingWebUser.WebUserRoleID == WebUserRoles.ACLientPortalUser &&
                                                                                         existingWebUser.ClientPortalUser.ClientPortalID == clientPortalId)
                                                              .FirstOrDefaultAsync();
        }

        public async Task<IList<WebUser>> GetWebsiteWebUsersByWebUserIdAsync(Guid webUserId)
        {
            // Builds, without running, a subquery of every web user ID attached to any depot that
            // also lists the given user, the given user included. Distinct works on each depot's
            // ID list, not on single IDs, so a user sharing two depots appears twice; Contains
            // below makes that harmless.
            var depotWebUserIds = _authenticationDataConnection.AxDepots.Where(axDepot => axDepot.AxDepotWebusers.Any(axDepotWebUser => axDepotWebUser.WebUserID == webUserId))
                                                                 .Select(axDepot => axDepot.AxDepotWebusers.Select(axDepotWebUser => axDepotWebUser.WebUserID))
                                                                 .Distinct()
                                                                 .SelectMany(id => id);

            // The outer query keeps users from that ID set, then drops the excluded roles, users
            // linked to a client portal, and users with APIAccess set to true.
            return await _authenticationDataConnection.WebUsers.Where(webUser => depotWebUserIds.Contains(webUser.WebUserID) &&
                                                                                 webUser.WebUserRoleID != 6 &&//This is a web site webuser
                                                                                 webUser.WebUserRoleID != WebUserRoles.ACLientPortalUser && //this is a temporary solution to prevent Client portal users show up in SACloud web users
                                                                                 webUser.WebUserRoleID != 101 &&//this is a temporary solution to prevent Client portal users show up in SACloud web users
                                                                                 webUser.ClientPortalUserID == null && //this is a temporary solution to prevent Client portal users show up in SACloud web users
                                                                                 webUser.APIAccess != true)         //this is a temporary solution to prevent users for MYOB api connections show up in the web users list
                                                               .ToListAsync();
        }

        public async Task<WebUser> GetByUserNameAndSsoTokenAsync(string userName, string ssoToken)
        {
            // Null arguments throw ArgumentNullException instead of returning null; empty strings
            // are let through.
            if (userName == null) 
                throw new ArgumentNullException(nameof(userName));
            if (ssoToken == null)
                throw new ArgumentNullException(nameof(ssoToken));
            // User names are compared after lowercasing both sides, so case is ignored, while the
            // SSO token is compared as given; the query runs synchronously through FirstOrDefault
            // and its result is wrapped in the returned task.
            return _authenticationDataConnection.WebUsers.Where(existingUser => existingUser.UserName.ToLower().Equals(userName.ToLower()) &&
                                                                                               existingUser.SSOToken.Equals(ssoToken))
                                                               .FirstOrDefault();
        }

        #endregion
    }
}
