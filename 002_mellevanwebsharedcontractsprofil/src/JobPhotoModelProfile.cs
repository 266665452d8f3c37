/*
 * Maps job photos both ways by matching member names, leaving out the Job navigation when a web
 * model is mapped back onto the entity.
 */
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using RepositoryModels = mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;

public class JobPhotoModelProfile : ModelProfileBase
{
    public JobPhotoModelProfile()
    {
        CreateMap<RepositoryModels.JobPhoto, JobPhotoModel>();

        CreateMap<JobPhotoModel, RepositoryModels.JobPhoto>()
            .Ignore(dest => dest.Job);
    }
}
