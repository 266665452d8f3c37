/*
 * Parses a string as JSON into a dynamic value, and returns the original string unchanged when
 * parsing throws.
 */
using Newtonsoft.Json;

namespace mellevan.web.shared.repository.Extensions
{
    public static class StringExtensions
    {
        public static object TryParseAsJson(this string value)
        {
            try
            {
                return JsonConvert.DeserializeObject<dynamic>(value);
            }
            catch
            {
                return value;
            }
        }
    }
}
