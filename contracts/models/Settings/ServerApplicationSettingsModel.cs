using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Settings
{
    /// <summary>
    /// The part of the server's settings the browser client reads.
    /// </summary>
    [DataContract]
    public class ServerApplicationSettingsModel
    {
        [DataMember(Order = 1)]
        public string OldWebsiteUrl { get; set; }

        [DataMember(Order = 2)]
        public string NewWebsiteUrl { get; set; }

        [DataMember(Order = 3)]
        public string VersionNumber { get; set; }
    }
}
