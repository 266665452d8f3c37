/*
 * Groups five Azure Key Vault secrets that together give SMTP settings: sender address, password,
 * port, server and username. The port arrives as a KeyVaultSecret, whose Value is a string.
 */
using Azure.Security.KeyVault.Secrets;

namespace mellevan.web.shared.models.Azure
{
    public class AzureKeyVaultSecretsModel
    {
        public KeyVaultSecret SMTPFromAddress { get; set; }
        
        public KeyVaultSecret SMTPPassword { get; set; }
        
        public KeyVaultSecret SMTPPort { get; set; }
        
        public KeyVaultSecret SMTPServer { get; set; }
        
        public KeyVaultSecret SMTPUsername { get; set; } 
    }
}
