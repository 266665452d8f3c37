using core.extensions.Mapping;
using mellevan.shared.repositories.models;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.profiles
{
    /// <summary>
    /// Maps a job's credits both ways (JobModel.Credits and the job edit's credit patches).
    /// </summary>
    public class CreditModelProfile : ModelProfileBase
    {
        public CreditModelProfile()
        {
            CreateMap<Credit, CreditModel>();

            CreateMap<CreditModel, Credit>()
                .Ignore(dest => dest.Job)
                .Ignore(dest => dest.QxAudit);
        }
    }
}
