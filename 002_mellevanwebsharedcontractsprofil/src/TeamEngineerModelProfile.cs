/*
 * Maps TeamEngineer entities, which tie an engineer to a team through their ids, to and from
 * TeamEngineerModel, with both maps created in the constructor.
 */
namespace mellevan.web.shared.contracts.profiles
{
    using AutoMapper;
    using core.extensions.Mapping;
    using mellevan.web.shared.models.Jobs;
    using mellevan.shared.repositories.models;

    /// <summary>
    /// Defines the <see cref="TeamEngineerModelProfile" />.
    /// </summary>
    public class TeamEngineerModelProfile : ModelProfileBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TeamEngineerModelProfile"/> class.
        /// </summary>
        public TeamEngineerModelProfile()
        {
            // Entity to model copies the three id columns, pairing the ID spellings with the Id
            // spellings explicitly.
            _ = this.CreateMap<TeamEngineer, TeamEngineerModel>()
                .ForMember(dest => dest.TeamEngineerId, opt => opt.MapFrom(src => src.TeamEngineerID))
                .ForMember(dest => dest.EngineerId, opt => opt.MapFrom(src => src.EngineerID))
                .ForMember(dest => dest.TeamId, opt => opt.MapFrom(src => src.TeamID));

            // Model to entity copies the same ids back and lists the Engineer and Team navigations
            // under Ignore, so the row is set by its TeamID and EngineerID values alone.
            _ =
                this.CreateMap<TeamEngineerModel, TeamEngineer>()
                    .ForMember(dest => dest.TeamEngineerID, opt => opt.MapFrom(src => src.TeamEngineerId))
                    .ForMember(dest => dest.EngineerID, opt => opt.MapFrom(src => src.EngineerId))
                    .ForMember(dest => dest.TeamID, opt => opt.MapFrom(src => src.TeamId))
                    .Ignore(dest => dest.Engineer)
                    .Ignore(dest => dest.Team);


        }

    }
}
