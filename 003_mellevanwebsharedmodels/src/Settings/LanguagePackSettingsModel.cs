/*
 * Root URI and default file name used to locate language packs.
 */
namespace mellevan.web.shared.models.Settings
{
    public class LanguagePackSettingsModel
    {
        public string LanguagePackRootUri { get; set; }

        public string DefaultLanguagePackFileName { get; set; }


    }
}
