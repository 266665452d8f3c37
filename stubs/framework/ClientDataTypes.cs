// Stand-in for the maker's core.extensions package: the string-to-Guid extension the client calls.
namespace core.extensions.DataTypes
{
    public static class ClientStringExtensions
    {
        /// <summary>The text parsed as a Guid; null when it is blank or not a Guid.</summary>
        public static Guid? GetGuid(this string value) => Guid.TryParse(value, out var guid) ? guid : null;
    }
}

// core.extensions.Services: the client imports it and uses no member of it; this marker makes the namespace exist.
namespace core.extensions.Services
{
    internal static class ClientServicesNamespaceMarker { }
}
