using mellevan.shared.repositories.models;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.profiles
{
    /// <summary>
    /// Maps a job blob configuration one way, for the scheduler's configuration list.
    /// </summary>
    public class JobBlobConfigurationModelProfile : ModelProfileBase
    {
        public JobBlobConfigurationModelProfile()
        {
            CreateMap<JobBlobConfiguration, JobBlobConfigurationModel>();
        }
    }
}
