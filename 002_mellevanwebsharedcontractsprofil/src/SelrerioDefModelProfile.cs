/*
 * Defines a single one-way map from SelrerioDef records to their models.
 */
using core.models.mapping.Profiles;
using mellevan.shared.repositories.models;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.profiles
{
    public class SelrerioDefModelProfile : ModelProfileBase
    {
        public SelrerioDefModelProfile() : base()
        {
            // Members are matched only by name, and no reverse map is configured.
            CreateMap<SelrerioDef, SelrerioDefModel>();
        }
    }
}
