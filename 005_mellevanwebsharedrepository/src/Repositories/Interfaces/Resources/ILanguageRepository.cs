using System.Globalization;
using mellevan.web.shared.resources.Models;

namespace mellevan.web.shared.resources.Repositories.Interfaces
{
    /// <summary>
    /// Reads one language resource by name for a culture.
    /// </summary>
    public interface ILanguageRepository
    {
        Task<LanguageResourceModel> GetByResourceNameAsync(string resourceName, CultureInfo cultureInfo);
    }
}
