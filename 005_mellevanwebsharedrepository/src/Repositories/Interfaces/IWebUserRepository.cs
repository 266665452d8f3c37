using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="IWebUserRepository"/>
/// </summary>
public interface IWebUserRepository :
    IRepositoryCreateReadUpdateDelete<WebUser, Guid>
{
    /// <summary>
    /// Gets the <see cref="WebUser" /> by a read only operation for a specific entity.
    /// </summary>
    /// <param name="name"><see cref="WebUser" />.Name</param>
    Task<WebUser> GetByNameAsync(string name);

    /// <summary>
    /// Gets the <see cref="WebUser" /> where IsClientPortalWebUser is true using a read only operation for a specific entity.
    /// </summary>
    /// <param name="name"><see cref="WebUser" />.Name</param>
    Task<WebUser> GetClientPortalUserByNameAsync(string name);
    
    /// <summary>
    /// Gets the <see cref="WebUser" /> list by a read only operation for a specific entity by the email.
    /// </summary>
    /// <param name="email"><see cref="WebUser" />.email <see cref="WebUser" /> must be for client portal.</param>
    Task<List<WebUser>> GetClientPortalUsersByEmailAsync(string email);

    /// <summary>
    /// Gets the <see cref="WebUser" /> by a read only operation for a specific entity by the email.
    /// </summary>
    /// <param name="email"><see cref="WebUser" />.email</param>
    Task<WebUser> GetByEmailAsync(string email);

    /// <summary>
    /// Gets the <see cref="WebUser" /> where IsClientPortalUser is true using a read only operation for a specific entity by the email.
    /// </summary>
    /// <param name="email"><see cref="WebUser" />.email <see cref="WebUser" /> must be for client portal.</param>
    /// <param name="isClientPortalUser"><see cref="WebUser" />.isClientPortalUser <see cref="WebUser" /> must be for client portal.</param>
    Task<WebUser> GetByEmailAsync(string email, bool isClientPortalUser);

    /// <summary>
    /// Gets the <see cref="WebUser" /> by email and username using a read only operation for a specific entity.
    /// </summary>
    /// <param name="email"><see cref="WebUser" />.EmailAddress</param>
    /// <param name="username"><see cref="WebUser" />.UserName</param>
    /// <param name="isClientPortalUser"><see cref="WebUser" />.isClientPortalUser <see cref="WebUser" /> must be for client portal.</param>
    Task<WebUser> GetByEmailAndUsernameAsync(string email, string username, bool isClientPortalUser);

    /// <summary>
    /// Gets the <see cref="WebUser" /> by a read only operation for a specific entity.
    /// </summary>
    /// <param name="passwordResetToken"><see cref="WebUser" />.PasswordResetToken</param>
    Task<WebUser> GetWebUserByPasswordResetTokenAsync(string passwordResetToken);

    /// <summary>
    /// Gets the <see cref="WebUser" /> by email and clientPortalId using a read only operation for a specific entity.
    /// </summary>
    /// <param name="email">This is the email address of the user logging in.</param>
    /// <param name="clientPortalId">The id of the client portal.</param>
    Task<WebUser> GetByEmailAndClientPortalIdAsync(string email, Guid clientPortalId);

    /// <summary>
    /// Gets the <see cref="WebUser" /> by email, username and clientPortalId using a read only operation for a specific entity.
    /// </summary>
    /// <param name="email">This is the email address of the user logging in.</param>
    /// <param name="username">This is the username of the user logging in.</param>
    /// <param name="clientPortalId">The id of the client portal.</param>
    Task<WebUser> GetByEmailUsernameAndClientPortalIdAsync(string email, string username, Guid clientPortalId);

    /// <summary>
    /// Gets the enabled website <see cref="WebUser" />(s) by a read only operation for a specific employee web user.
    /// </summary>
    /// <param name="webUserId">The webUserId of the employee.</param>
    Task<IList<WebUser>> GetWebsiteWebUsersByWebUserIdAsync(Guid webUserId);

    /// <summary>
    /// Gets the <see cref="WebUser" /> by a read only operation for a specific entity.
    /// </summary>
    /// <param name="userName"><see cref="WebUser" />.UserName</param>
    /// <param name="ssoToken"><see cref="WebUser" />.SSOToken</param>
    Task<WebUser> GetByUserNameAndSsoTokenAsync(string userName, string ssoToken);
}
