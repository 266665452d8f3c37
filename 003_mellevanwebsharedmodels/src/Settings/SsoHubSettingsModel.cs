/*
 * Holds the single API key setting for the SSO hub.
 */
namespace mellevan.web.shared.models.Settings
{
    public class SsoHubSettingsModel
    {
        public string ApiKey { get; set; }
    }
}
