/*
 * Registers AutoMapper maps between EntityDocStore and EntityDocStoreModel. Entity to model
 * renames the two ID fields and flattens names and descriptions from the related Site, Customer,
 * Media, FollowUpAction, FUAState and Quote objects into plain strings. Model to entity reverses
 * only the ID renames and passes the related objects and VirtualPath to Ignore.
 */
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class EntityDocStoreModelProfile : ModelProfileBase
    {
        public EntityDocStoreModelProfile()
        {
            this
            .CreateMap<EntityDocStore, EntityDocStoreModel>()
            .ForMember(dest => dest.EntityDocStoreId, opt => opt.MapFrom(src => src.EntityDocID))
            .ForMember(dest => dest.FollowUpActionStateId, opt => opt.MapFrom(src => src.FUAStateID))
            .ForMember(dest => dest.SiteName, opt => opt.MapFrom(src => src.Site.SiteName))
            .ForMember(dest => dest.CustomerName, opt => opt.MapFrom(src => src.Customer.CustomerName))
            .ForMember(dest => dest.MediaDescription, opt => opt.MapFrom(src => src.Media.Description))
            .ForMember(dest => dest.FollowUpActionDescription, opt => opt.MapFrom(src => src.FollowUpAction.Description))
            .ForMember(dest => dest.FollowUpActionStatusName, opt => opt.MapFrom(src => src.FUAState.FUAStatus.StatusName))
            .ForMember(dest => dest.QuoteDescription, opt => opt.MapFrom(src => src.Quote.Description));

            this
            .CreateMap<EntityDocStoreModel, EntityDocStore>()
            .ForMember(dest => dest.EntityDocID, opt => opt.MapFrom(src => src.EntityDocStoreId))
            .ForMember(dest => dest.FUAStateID, opt => opt.MapFrom(src => src.FollowUpActionStateId))
            .Ignore(dest => dest.Customer)
            .Ignore(dest => dest.FollowUpAction)
            .Ignore(dest => dest.FUAState)
            .Ignore(dest => dest.Job)
            .Ignore(dest => dest.Media)
            .Ignore(dest => dest.Quote)
            .Ignore(dest => dest.Site)
            .Ignore(dest => dest.VirtualPath);
        }
    }
}
