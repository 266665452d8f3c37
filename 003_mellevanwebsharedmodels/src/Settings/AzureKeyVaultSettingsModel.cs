/*
 * Plain holder for SMTP mail settings and a key vault URI. The port is kept as a string, so
 * parsing it falls to the reader.
 */
namespace mellevan.web.shared.models.Settings
{
    public class AzureKeyVaultSettingsModel
    {

        public string SmtpKeyVaultUri { get; set; }

        public string SMTPFromAddress { get; set; }

        public string SMTPPassword { get; set; }

        public string SMTPPort { get; set; }

        public string SMTPServer { get; set; }

        public string SMTPUsername { get; set; }
    }
}
