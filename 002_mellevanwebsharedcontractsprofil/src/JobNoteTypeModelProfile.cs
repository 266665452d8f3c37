/*
 * Maps repository job note types to web models one way, matching members purely by name.
 */
using AutoMapper;
using mellevan.web.shared.models.Jobs;
using RepositoryModels = mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;

public class JobNoteTypeModelProfile : ModelProfileBase
{
    public JobNoteTypeModelProfile()
    {
        CreateMap<RepositoryModels.JobNoteType, JobNoteTypeModel>();
    }
}
