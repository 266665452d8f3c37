// Stand-in for the maker's framework mapping helpers (core.extensions.Mapping, core.models.mapping.*):
// the Ignore shorthand and runtime-type mapping used by 002 and 005, and the AutoMapper profile bases 002 derives from.
using System.Linq.Expressions;
using AutoMapper;

namespace core.extensions.Mapping
{
    public static class AutoMapperExtensions
    {
        /// <summary>Leaves the selected destination member unmapped.</summary>
        public static IMappingExpression<TSource, TDestination> Ignore<TSource, TDestination>(
            this IMappingExpression<TSource, TDestination> map, Expression<Func<TDestination, object>> selector)
        {
            return map.ForMember(selector, o => o.Ignore());
        }

        /// <summary>Maps source to a destination type known only at run time.</summary>
        public static object MapRuntimeType(this IMapper mapper, Type destination, object source)
        {
            return mapper.Map(source, source?.GetType() ?? typeof(object), destination);
        }
    }
}

namespace core.models.mapping.Profiles
{
    public abstract class ProfileBase : Profile
    {
    }

    public abstract class ModelProfileBase<TSource, TDestination> : ProfileBase
    {
    }
}

namespace core.models.mapping.Models
{
    public abstract class ModelProfileBase : Profile
    {
    }
}
