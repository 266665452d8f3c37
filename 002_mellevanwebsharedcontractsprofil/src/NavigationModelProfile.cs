/*
 * Converts navigation item models into navigation models in one direction only.
 */
using core.models.mapping.Profiles;
using core.extensions.Mapping;
using mellevan.web.shared.contracts.models.Navigation;
using mellevan.web.shared.navigation.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class NavigationModelProfile : ModelProfileBase
    {
        public NavigationModelProfile() : base()
        {
            // CssClassName is passed to Ignore, so the mapping never fills it from the item.
            CreateMap<NavigationItemModel, NavigationModel>()
                .Ignore(dest => dest.CssClassName)
            ;
        }
    }
}
