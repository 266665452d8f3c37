/*
 * Sets up AutoMapper maps in both directions between the job edit-after-completion log entity and
 * its model. Each ...ID property is paired with its ...Id counterpart, and OldVal/NewVal are
 * paired with OldValue/NewValue. Each direction lists its own members, because the two sides spell
 * their names differently.
 */
using AutoMapper;

using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;

using static core.extensions.Mapping.AutoMapperExtensions;

namespace mellevan.web.shared.contracts.profiles
{
  public class JobEditAfterCompletionLogModelProfile:ModelProfileBase
  {
    public JobEditAfterCompletionLogModelProfile()
    {
      // Entity-to-model direction: the listed members are those whose names differ. Any other
      // member is left to AutoMapper's usual matching by name.
      this.CreateMap<JobEditAfterCompletionLog, JobEditAfterCompletionLogModel>()
        .ForMember(dest => dest.EntityId,
        opt => opt.MapFrom(src => src.EntityID))
        .ForMember(dest => dest.JobEditAfterCompletionLogId,
        opt => opt.MapFrom(src => src.JobEditAfterCompletionLogID))
        .ForMember(dest => dest.JobEntityFieldId,
        opt => opt.MapFrom(src => src.JobEntityFieldID))
        .ForMember(dest => dest.JobEntityTypeId,
        opt => opt.MapFrom(src => src.JobEntityTypeID))
        .ForMember(dest => dest.JobId,
        opt => opt.MapFrom(src => src.JobID))
        .ForMember(dest => dest.OldValue,
        opt => opt.MapFrom(src => src.OldVal))
        .ForMember(dest => dest.NewValue,
        opt => opt.MapFrom(src => src.NewVal))
        .ForMember(dest => dest.WebUserId,
        opt => opt.MapFrom(src => src.WebUserID))
        ;
      // The model-to-entity direction fills the foreign-key IDs from the model. The related field,
      // entity type and web user objects are passed to the Ignore helper instead of being mapped,
      // so the model never supplies them.
      this.CreateMap<JobEditAfterCompletionLogModel, JobEditAfterCompletionLog>()
        .ForMember(dest => dest.EntityID,
        opt => opt.MapFrom(src => src.EntityId))
        .ForMember(dest => dest.JobEditAfterCompletionLogID,
        opt => opt.MapFrom(src => src.JobEditAfterCompletionLogId))
        .Ignore(dest => dest.JobEditAfterCompletionJobEntityField)
        .ForMember(dest => dest.JobEntityFieldID,
        opt => opt.MapFrom(src => src.JobEntityFieldId))
        .Ignore(dest => dest.JobEditAfterCompletionJobEntityType)
        .ForMember(dest => dest.JobEntityTypeID,
        opt => opt.MapFrom(src => src.JobEntityTypeId))
        .ForMember(dest => dest.JobID,
        opt => opt.MapFrom(src => src.JobId))
        .ForMember(dest => dest.OldVal,
        opt => opt.MapFrom(src => src.OldValue))
        .ForMember(dest => dest.NewVal,
        opt => opt.MapFrom(src => src.NewValue))
        .Ignore(dest => dest.WebUser)
        .ForMember(dest => dest.WebUserID,
        opt => opt.MapFrom(src => src.WebUserId))
        ;
    }
  }
}
