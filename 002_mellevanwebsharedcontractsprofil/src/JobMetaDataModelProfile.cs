/*
 * Maps JobMetaData to JobMetaDataModel by member name alone. The reverse map ignores the Job
 * reference, so writing leaves the parent job unset.
 */
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;
using core.extensions.Mapping;

namespace mellevan.web.shared.contracts.profiles;

public class JobMetaDataModelProfile : ModelProfileBase
{
    public JobMetaDataModelProfile()
    {
        //
        // Read mappings
        //
        CreateMap<JobMetaData, JobMetaDataModel>();

        //
        // Write mappings
        //
        CreateMap<JobMetaDataModel, JobMetaData>()
            .Ignore(dest => dest.Job);
    }
}
