/*
 * Defines two-way AutoMapper maps between the JobStatusColor entity and JobStatusColorModel. The
 * SLA value is named INSLA on one side and InSla on the other, so each direction maps it
 * explicitly as an int.
 */
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using Db = mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class JobStatusColorModelProfile : ModelProfileBase
    {
        public JobStatusColorModelProfile()
        {

            CreateMap<Db.JobStatusColor, JobStatusColorModel>()
               .ForMember(dest => dest.InSla, opt => opt.MapFrom<int>(src => src.INSLA));



            // The related colour, status and scheduler-colour members are not filled from the
            // model.
            CreateMap<JobStatusColorModel, Db.JobStatusColor>()
               .ForMember(dest => dest.INSLA, opt => opt.MapFrom<int>(src => src.InSla))
               .Ignore(dest => dest.QxColour)
               .Ignore(dest => dest.JobStatus)
               .Ignore(dest => dest.RadSchedulerColor)
               .Ignore(dest => dest.RadSchedulerColorID);
        }
    }
}
