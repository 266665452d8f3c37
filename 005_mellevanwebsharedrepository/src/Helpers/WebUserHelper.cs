/*
 * Attaches a portal user to a web user, then the portal to that portal user, and returns the same
 * web user.
 */
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Helpers;

public static class WebUserHelper
{
    public static WebUser ConfigureProperties(WebUser webUser,
        ClientPortalUser clientPortalUser,
        ClientPortal clientPortal)
    {
        webUser.ClientPortalUser = clientPortalUser;

        // When clientPortalUser is null, the portal is not attached anywhere, which avoids
        // dereferencing null.
        if (webUser.ClientPortalUser != null)
        {
            webUser.ClientPortalUser.ClientPortal = clientPortal;
        }

        return webUser;
    }
}
