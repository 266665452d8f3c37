/*
 * Holds one SSO provider's settings: key and timestamp fields for its stored row, endpoint and
 * client settings, and a space-separated scope string that two computed properties inspect.
 */
using System;

namespace mellevan.web.shared.models.Authentication
{
    public class SsoProviderModel
    {
        public string PartitionKey { get; set; }
        public string RowKey { get; set; }
        public DateTime Timestamp { get; set; }
        public string Authority { get; set; }
        public string AzureFunctionUrl { get; set; }
        public string CallbackPath { get; set; }
        public string ClientDisplayName { get; set; }
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string ClientSecret { get; set; }
        public string AzureFunctionParamType { get; set; }
        public string Prompt { get; set; }
        public string Scopes { get; set; }
        public bool HasScopes
        {
            get
            {
                // False for null, empty or all-whitespace Scopes.
                return !string.IsNullOrWhiteSpace(Scopes);
            }
        }

        public string[] ScopesArray { 
            get
            {
                // Splits on single spaces, so "openid profile" gives two entries while "openid
                // profile" gives three, with an empty one in the middle; a null Scopes throws, so
                // check HasScopes first.
                return Scopes.Split(' ');
            }
        }


    }
}
