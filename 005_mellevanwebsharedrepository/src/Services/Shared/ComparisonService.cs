using System.Reflection;
using mellevan.web.shared.services.interfaces;

namespace mellevan.web.shared.services
{
    public class ComparisonService : IComparisonService
    {
        /// <summary>
        /// True when both are null, or both are the same type and every readable public property of
        /// a simple type (primitive, enum, string, decimal, Guid, dates, and their nullable forms)
        /// holds an equal value. Navigation and collection properties are not compared.
        /// </summary>
        public bool ObjectsAreTheSame(object first, object second)
        {
            if (first == null || second == null)
            {
                return first == null && second == null;
            }

            if (first.GetType() != second.GetType())
            {
                return false;
            }

            foreach (PropertyInfo property in first.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || property.GetIndexParameters().Length > 0 || !IsSimple(property.PropertyType))
                {
                    continue;
                }

                if (!Equals(property.GetValue(first), property.GetValue(second)))
                {
                    return false;
                }
            }

            return true;
        }

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(Guid)
                || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan);
        }
    }
}
