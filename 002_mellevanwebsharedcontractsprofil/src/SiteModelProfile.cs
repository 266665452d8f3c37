/*
 * Registers two AutoMapper maps, both built in the constructor, between the Site data entity and
 * the SiteModel view model. Reading flattens the entity: each ID property is paired with its
 * Id-cased model member, and several related records each contribute one display field. Writing
 * back copies only the key values, and the navigations and collections are passed to Ignore, so
 * they are not filled from the model.
 */
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;
using AutoMapper;
using core.extensions.Mapping;

namespace mellevan.web.shared.contracts.profiles
{
    public class SiteModelProfile : ModelProfileBase
    {
        public SiteModelProfile() : base()
        {
            // Entity to model. Members whose names differ only in the casing of the ID suffix are
            // paired explicitly here, and any other members are left to AutoMapper's same-name
            // matching.
            CreateMap<Site, SiteModel>()
                .ForMember(dest => dest.SiteId, opt => opt.MapFrom(src => src.SiteID))
                .ForMember(dest => dest.CustomerId, opt => opt.MapFrom(src => src.CustomerID))
                .ForMember(dest => dest.CustomerName, opt => opt.MapFrom(src => src.Customer != null ? src.Customer.CustomerName : null))
                .ForMember(dest => dest.DepotId, opt => opt.MapFrom(src => src.DepotID))
                .ForMember(dest => dest.DepotName, opt => opt.MapFrom(src => src.AxDepot != null ? src.AxDepot.DepotName : null))
                .ForMember(dest => dest.SiteTypeId, opt => opt.MapFrom(src => src.SiteTypeID))
                .ForMember(dest => dest.SiteTypeName, opt => opt.MapFrom(src => src.SiteType != null ? src.SiteType.SiteTypeName : null))
                .ForMember(dest => dest.MediaId, opt => opt.MapFrom(src => src.MediaID))
                .ForMember(dest => dest.MediaDescription, opt => opt.MapFrom(src => src.Media != null ? src.Media.Description : null))
                .ForMember(dest => dest.CountryId, opt => opt.MapFrom(src => src.CountryID))
                .ForMember(dest => dest.CountryCode, opt => opt.MapFrom(src => src.Country != null ? src.Country.CountryCode : null));


            // Model to entity. Only the six keys are copied across, so a site is moved to another
            // customer, depot, type, media or country by changing the Id; the name fields are not
            // read back.
            CreateMap<SiteModel, Site>()
                .ForMember(dest => dest.SiteID, opt => opt.MapFrom(src => src.SiteId))
                .ForMember(dest => dest.CustomerID, opt => opt.MapFrom(src => src.CustomerId))
                .ForMember(dest => dest.DepotID, opt => opt.MapFrom(src => src.DepotId))
                .ForMember(dest => dest.SiteTypeID, opt => opt.MapFrom(src => src.SiteTypeId))
                .ForMember(dest => dest.MediaID, opt => opt.MapFrom(src => src.MediaId))
                .ForMember(dest => dest.CountryID, opt => opt.MapFrom(src => src.CountryId))
                .Ignore(dest => dest.Country)
                .Ignore(dest => dest.Customer)
                .Ignore(dest => dest.Invoices)
                .Ignore(dest => dest.Jobs)
                .Ignore(dest => dest.Media)
                .Ignore(dest => dest.Patrols)
                .Ignore(dest => dest.Quotes)
                .Ignore(dest => dest.AxAssets)
                .Ignore(dest => dest.AxDepot)
                .Ignore(dest => dest.CustomerConfigs)
                .Ignore(dest => dest.HubButtons)
                .Ignore(dest => dest.QxAudits)
                .Ignore(dest => dest.SiteOperatives)
                .Ignore(dest => dest.UserNotifications)
                .Ignore(dest => dest.ClientPortalUsers)
                .Ignore(dest => dest.EmbeddableContentLinks)
                .Ignore(dest => dest.VendorProducts)
                .Ignore(dest => dest.EntityDocStores)
                .Ignore(dest => dest.FollowUpActions)
                .Ignore(dest => dest.QxRegionSites)
                .Ignore(dest => dest.SiteMetaData)
                .Ignore(dest => dest.AxAdHocAssets)
                .Ignore(dest => dest.CRMContacts)
                .Ignore(dest => dest.CustomerConfigs)
                .Ignore(dest => dest.SiteFormAuditIntervals)
                .Ignore(dest => dest.SiteProductHistoryValues)
                .Ignore(dest => dest.TAClockEntries)
                .Ignore(dest => dest.SiteType)
                .Ignore(dest => dest.Locations)
                .Ignore(dest => dest.FKCustomerConfigs)
                .Ignore(dest => dest.TAShiftPlans)
                .Ignore(dest => dest.IoTAlerts);
        }
    }
}
