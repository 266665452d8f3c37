/*
 * Common base that every profile in this namespace derives from, adding nothing beyond
 * ProfileBase.
 */
using core.models.mapping.Profiles;
using core.extensions.Mapping;

namespace mellevan.web.shared.contracts.profiles
{
    public abstract class ModelProfileBase : ProfileBase
    {
        protected ModelProfileBase() : base()
        {
            
        }
    }
}
