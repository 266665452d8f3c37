/*
 * Defines a two-way mapping between the FUAStateEvent entity and FollowUpActionStateEventModel,
 * set up in the profile's constructor. Both directions list each ID, URI and date member
 * explicitly, because the names differ in casing or abbreviation, such as FUAStateEventID against
 * FollowUpActionStateEventId.
 */
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class FollowUpActionStateEventModelProfile : ModelProfileBase
    {
        public FollowUpActionStateEventModelProfile()
        {
            // Entity to model: only the eight renamed members are configured here, and any other
            // model members are left to name matching by convention.
            CreateMap<FUAStateEvent, FollowUpActionStateEventModel>()
                .ForMember(dest => dest.AuditId, opt => opt.MapFrom(src => src.AuditID))
                .ForMember(dest => dest.BlobUri, opt => opt.MapFrom(src => src.BlobURI))
                .ForMember(dest => dest.EntryDateUtc, opt => opt.MapFrom(src => src.EntryDateUTC))
                .ForMember(dest => dest.FollowUpActionStateEventId, opt => opt.MapFrom(src => src.FUAStateEventID))
                .ForMember(dest => dest.FollowUpActionStateId, opt => opt.MapFrom(src => src.FUAStateID))
                .ForMember(dest => dest.JobId, opt => opt.MapFrom(src => src.JobID))
                .ForMember(dest => dest.PdaUserId, opt => opt.MapFrom(src => src.PDAUserID))
                .ForMember(dest => dest.WebUserId, opt => opt.MapFrom(src => src.WebUserID));
            // Model to entity: the same eight members are mapped back. QxAudit, FUAState, Job,
            // PDAUser and WebUser are passed to Ignore, so only their ID members, such as JobID,
            // are set from the model.
            CreateMap<FollowUpActionStateEventModel, FUAStateEvent>()
                .Ignore(dest => dest.QxAudit)
                .ForMember(dest => dest.AuditID, opt => opt.MapFrom(src => src.AuditId))
                .ForMember(dest => dest.BlobURI, opt => opt.MapFrom(src => src.BlobUri))
                .ForMember(dest => dest.EntryDateUTC, opt => opt.MapFrom(src => src.EntryDateUtc))
                .ForMember(dest => dest.FUAStateEventID, opt => opt.MapFrom(src => src.FollowUpActionStateEventId))
                .Ignore(dest => dest.FUAState)
                .ForMember(dest => dest.FUAStateID, opt => opt.MapFrom(src => src.FollowUpActionStateId))
                .Ignore(dest => dest.Job)
                .ForMember(dest => dest.JobID, opt => opt.MapFrom(src => src.JobId))
                .Ignore(dest => dest.PDAUser)
                .ForMember(dest => dest.PDAUserID, opt => opt.MapFrom(src => src.PdaUserId))
                .Ignore(dest => dest.WebUser)
                .ForMember(dest => dest.WebUserID, opt => opt.MapFrom(src => src.WebUserId));
        }
    }
}
