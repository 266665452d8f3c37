namespace mellevan.web.shared.resources.Models
{
    /// <summary>
    /// One language-pack entry as the repositories read it.
    /// </summary>
    public class LanguageResourceModel
    {
        public string Platform { get; set; }

        public string ResourceName { get; set; }

        public string ResourceValue { get; set; }
    }
}
