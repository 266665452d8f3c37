using System;

namespace mellevan.web.shared.models.Settings
{
    /// <summary>
    /// Extends the core settings model and adds the web-only URLs and language-pack settings on
    /// top.
    /// </summary>
    public class ServerApplicationSettingsModel : core.models.configuration.ServerApplicationSettingsModel, core.models.configuration.interfaces.IServerApplicationSettingsModel
    {
        public string OldWebsiteUrl { get; set; }

        public string NewWebsiteUrl { get; set; }

        public string PreBlazorUrl { get; set; }

        public LanguagePackSettingsModel LanguagePackSettings { get; set; }

        /// <summary>
        /// Replace removes every occurrence of "selrerio", not just a leading one: "mprodemo" becomes
        /// "demo". This throws if InstanceName is null.
        /// </summary>
        public string InstanceNameNoPrefix
        {
            get { return InstanceName.Replace("selrerio", String.Empty); }
        }

        public string VersionNumber { get; set; }
    }
}
