/*
 * JWT settings; the expiry in days is a string that readers must parse.
 */
namespace mellevan.web.shared.models.Settings
{
    public class JwtAuthorisationSettingsModel
    {
        public string JwtEncryptionKey { get; set; }

        public string JwtExpiryDays { get; set; }
    }
}
