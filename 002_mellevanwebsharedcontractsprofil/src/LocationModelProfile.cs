/*
 * Sets up AutoMapper conversions in both directions between the repository Location entity and the
 * web LocationModel. From entity to model, it renames the ID fields and flattens descriptions from
 * the related Site, LocationType, Media and LocationCategory objects. From model to entity, it
 * copies back only the ID fields and passes every navigation and collection property to the Ignore
 * extension.
 */
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class LocationModelProfile : ModelProfileBase
	{
		/// <summary>
		/// The maps are registered in the constructor, so they exist only once AutoMapper has
		/// loaded this profile.
		/// </summary>
		public LocationModelProfile()
		{
			// Each flattened description checks its related object for null first, so an entity
			// loaded without that relation maps cleanly. For example, a Location with SiteID 5 but
			// no loaded Site gives SiteId 5 and SiteName null.
			this.CreateMap<Location, LocationModel>()
				.ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationID))
				.ForMember(dest => dest.SiteId, opt => opt.MapFrom(src => src.SiteID))
				.ForMember(dest => dest.SiteName, opt => opt.MapFrom(src => src.Site != null ? src.Site.SiteName : null))
				.ForMember(dest => dest.LocationTypeId, opt => opt.MapFrom(src => src.LocationTypeID))
				.ForMember(dest => dest.LocationTypeDescription, opt => opt.MapFrom(src => src.LocationType != null ? src.LocationType.Description : null))

                .ForMember(dest => dest.MediaId, opt => opt.MapFrom(src => src.MediaID))
                .ForMember(dest => dest.MediaDescription, opt => opt.MapFrom(src => src.Media != null ? src.Media.Description : null))
				
                .ForMember(dest => dest.LocationCategoryId, opt => opt.MapFrom(src => src.LocationCategoryID))
				.ForMember(dest => dest.LocationCategoryDescription, opt => opt.MapFrom(src => src.LocationCategory != null ? src.LocationCategory.Description : null));

			// Only the ID scalars are mapped back; the description fields have no destination
			// here. The related objects and collections are ignored, so a model with SiteId 5 sets
			// SiteID to 5 but does not fill Site from the model.
			this.CreateMap<LocationModel, Location>()
				.ForMember(dest => dest.LocationID, opt => opt.MapFrom(src => src.LocationId))
				.ForMember(dest => dest.SiteID, opt => opt.MapFrom(src => src.SiteId))
				.ForMember(dest => dest.LocationTypeID, opt => opt.MapFrom(src => src.LocationTypeId))
				.ForMember(dest => dest.MediaID, opt => opt.MapFrom(src => src.MediaId))
				.ForMember(dest => dest.LocationCategoryID, opt => opt.MapFrom(src => src.LocationCategoryId))

				.Ignore<LocationModel, Location>(dest => dest.Invoices)
				.Ignore<LocationModel, Location>(dest => dest.Jobs)
				.Ignore<LocationModel, Location>(dest => dest.Media)
				.Ignore<LocationModel, Location>(dest => dest.Site)
				.Ignore<LocationModel, Location>(dest => dest.AxAssets)
				.Ignore<LocationModel, Location>(dest => dest.HubButtons)
				.Ignore<LocationModel, Location>(dest => dest.LocationCategory)
				.Ignore<LocationModel, Location>(dest => dest.LocationType)
				.Ignore<LocationModel, Location>(dest => dest.QxAudits)
				.Ignore<LocationModel, Location>(dest => dest.SubLocations)
				.Ignore<LocationModel, Location>(dest => dest.EmbeddableContentLinks)
				.Ignore<LocationModel, Location>(dest => dest.FollowUpActions)
				.Ignore<LocationModel, Location>(dest => dest.LocationMetaData)
				.Ignore<LocationModel, Location>(dest => dest.PatrolHourlyPoints)
				.Ignore<LocationModel, Location>(dest => dest.AxAdHocAssets)
				.Ignore<LocationModel, Location>(dest => dest.CRMContacts)
				.Ignore<LocationModel, Location>(dest => dest.LocationFormAuditSchedules)
				.Ignore<LocationModel, Location>(dest => dest.TAClockEntries)
				.Ignore<LocationModel, Location>(dest => dest.TAShiftPlans)
				.Ignore<LocationModel, Location>(dest => dest.IoTAlerts);
		}
	}
}
