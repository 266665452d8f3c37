/*
 * Holds five optional connection strings; nullable context is enabled, so each property may stay
 * null when unset, and nothing here validates them.
 */
#nullable enable
namespace mellevan.web.shared.models.Configuration
{
    public class ConnectionStringsModel
    {
        public string? mprodb { get; set; }
        public string? selrerioIdentityServerStorage { get; set; }
        public string? selrerioProfileBlobStorage { get; set; }
        public string? selrerioOldBlobStorage { get; set; }
        public string? selrerioWebBlobStorage { get; set; }
    }
}
