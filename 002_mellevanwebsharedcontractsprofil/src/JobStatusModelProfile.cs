/*
 * Maps the JobStatus entity to JobStatusModel by matching member names. The reverse map ignores
 * the colour and job navigation members, so a model never sets them on the entity.
 */
using AutoMapper;
using core.extensions.Mapping;
using Db = mellevan.shared.repositories.models;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.profiles
{
    public class JobStatusModelProfile : ModelProfileBase
    {
        public JobStatusModelProfile()
        {
            
            CreateMap<Db.JobStatus, JobStatusModel>();


            CreateMap<JobStatusModel, Db.JobStatus>()
                .Ignore(dest => dest.StatusColor)
                .Ignore(dest => dest.JobStatusColors)
                .Ignore(dest => dest.Jobs);
        }
    }
}
