/*
 * Maps job engineers both ways, flattening the role description and engineer name into the model,
 * then rebuilding the related objects from those flat values.
 */
using AutoMapper;

using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
  public class JobEngineerModelProfile:ModelProfileBase
  {
    public JobEngineerModelProfile()
    {
      this.CreateMap<JobEngineer, JobEngineerModel>()
        .ForMember(dest => dest.JobEngineerRoleDescription, opt => opt.MapFrom(src => src.JobEngineerRole.Description))
        .ForMember(dest => dest.EngineerName, opt => opt.MapFrom(src => src.Engineer.EngineerName));
      // Builds new Engineer and JobEngineerRole objects holding only the ID and name or
      // description taken from the model.
      this.CreateMap<JobEngineerModel, JobEngineer>()
        .ForMember(dest => dest.Engineer, opt => opt.MapFrom(src => new Engineer { EngineerID = src.EngineerId, EngineerName = src.EngineerName }))
        .ForMember(dest => dest.JobEngineerRole, opt => opt.MapFrom(src => new JobEngineerRole { JobEngineerRoleID = src.JobEngineerRoleId, Description = src.JobEngineerRoleDescription }));
    }
  }
}
