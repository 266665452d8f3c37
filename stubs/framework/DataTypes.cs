// Stand-in for the maker's core.extensions package: the data-type extension methods the code calls.
namespace core.extensions.DataTypes
{
    public static class GuidExtensions
    {
        /// <summary>True when the value is null or Guid.Empty.</summary>
        public static bool IsNullOrEmpty(this Guid? value) => !value.HasValue || value.Value == Guid.Empty;
    }

    public static class StringExtensions
    {
        /// <summary>True when the text parses as a Guid.</summary>
        public static bool IsGuid(this string value) => Guid.TryParse(value, out _);
    }

    public static class EnumerableExtensions
    {
        /// <summary>Runs the action on each item in turn, awaiting each before the next.</summary>
        public static async Task ForEachAsync<T>(this IEnumerable<T> source, Func<T, Task> action)
        {
            foreach (var item in source)
            {
                await action(item);
            }
        }
    }
}
