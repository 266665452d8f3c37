/*
 * Defines a single one-way map from PDA user records to job-facing user models.
 */
using core.models.mapping.Profiles;
using mellevan.web.shared.contracts.models.PdaUsers;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class PdaUserModelProfile : ModelProfileBase
    {
        public PdaUserModelProfile() : base()
        {
            // No reverse map is declared here, so only record-to-model conversion is configured.
            CreateMap<PDAUser, PdaUserJobModel>();
        }
    }
}
