/*
 * Defines the AutoMapper maps between the Engineer entity and EngineerModel in both directions.
 * Custom1 and Custom are paired explicitly, and other same-named members follow AutoMapper's name
 * matching. The model-to-entity map passes the entity's related collections and references to
 * Ignore rather than filling them from the model.
 */
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;
using System.Linq;

namespace mellevan.web.shared.contracts.profiles
{
    public class EngineerModelProfile : ModelProfileBase
    {
        public EngineerModelProfile()
        {
            this
            .CreateMap<Engineer, EngineerModel>()
            .ForMember(dest => dest.Custom, opt => opt.MapFrom(src => src.Custom1))
            .ForMember(dest => dest.PlannerSortOrder, opt => opt.MapFrom(src => src.PDAUsers.FirstOrDefault() != null? src.PDAUsers.FirstOrDefault().PlannerSortOrder : null));

            this
            .CreateMap<EngineerModel, Engineer>()
            .ForMember(dest => dest.Custom1, opt => opt.MapFrom(src => src.Custom))
            .Ignore(dest => dest.EngineerLeaves)
            .Ignore(dest => dest.EngineerSkillSets)
            .Ignore(dest => dest.JobEngineers)
            .Ignore(dest => dest.JobExpenses)
            .Ignore(dest => dest.Jobs)
            .Ignore(dest => dest.JobTimeSheets)
            .Ignore(dest => dest.PDAUsers)
            .Ignore(dest => dest.RateCategory)
            .Ignore(dest => dest.SiteOperatives)
            .Ignore(dest => dest.TeamEngineers)
            .Ignore(dest => dest.UserNotifications);
        }
    }
}
