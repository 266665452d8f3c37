using System.Globalization;

namespace mellevan.web.shared.services.interfaces
{
    /// <summary>
    /// Looks up language pack text by resource name.
    /// </summary>
    public interface ILanguageService
    {
        Task<string> GetResourceByNameAsync(string resourceName, CultureInfo cultureInfo);
    }

    /// <summary>
    /// Date helpers shared by the units of work.
    /// </summary>
    public interface IDateService
    {
        Task<DateTime> TruncateSecondsAsync(DateTime dateTime);
    }

    /// <summary>
    /// Compares two objects by the values of their simple public properties.
    /// </summary>
    public interface IComparisonService
    {
        bool ObjectsAreTheSame(object first, object second);
    }
}
