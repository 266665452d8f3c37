/*
 * Registers AutoMapper conversions in both directions between the Team repository entity and
 * TeamModel, pairing the differently cased TeamID and TeamId members explicitly.
 */
using AutoMapper;

using core.extensions.Mapping;

using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class TeamModelProfile : ModelProfileBase
    {
        public TeamModelProfile()
        {
            CreateMap<Team, TeamModel>()
                .ForMember(dest => dest.TeamId, opt => opt.MapFrom(src => src.TeamID));

            // From model to entity, the navigation and collection members are excluded with
            // Ignore, so the mapping fills only Team's scalar members and leaves its related
            // collections as they are on the entity.
            CreateMap<TeamModel, Team>()
                .ForMember(dest => dest.TeamID, opt => opt.MapFrom(src => src.TeamId))
                .Ignore(dest => dest.Jobs)
                .Ignore(dest => dest.TeamEngineers)
                .Ignore(dest => dest.Patrols)
                .Ignore(dest => dest.ScheduledUnits)
                .Ignore(dest => dest.FKJobs)
                .Ignore(dest => dest.ScheduledTemplateAssigneds)
                .Ignore(dest => dest.FKScheduledUnits)
                .Ignore(dest => dest.SSOClaimDefinitions)
                .Ignore(dest => dest.SSOGroupClaimDefinitions);
        }
    }
}
