/*
 * Defines a two-way mapping between the IoTAlert entity and IoTAlertModel. AlertID, DeviceID and
 * JobID are paired explicitly with their differently cased model names in both directions.
 */
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class IoTAlertModelProfile : ModelProfileBase
    {
        public IoTAlertModelProfile()
        {
            CreateMap<IoTAlert, IoTAlertModel>()
                .ForMember(dest => dest.AlertId, opt => opt.MapFrom(src => src.AlertID))
                .ForMember(dest => dest.DeviceId, opt => opt.MapFrom(src => src.DeviceID))
                .ForMember(dest => dest.JobId, opt => opt.MapFrom(src => src.JobID));
            // Model to entity: besides the three IDs, Ignore covers Job, the referential data
            // links, the customer, site, location, sub-location and asset IDs and objects, and
            // Title and Description, so none of these are taken from the model.
            CreateMap<IoTAlertModel, IoTAlert>()
                .ForMember(dest => dest.AlertID, opt => opt.MapFrom(src => src.AlertId))
                .ForMember(dest => dest.DeviceID, opt => opt.MapFrom(src => src.DeviceId))
                .Ignore(dest => dest.Job)
                .ForMember(dest => dest.JobID, opt => opt.MapFrom(src => src.JobId))
                .Ignore(dest => dest.ReferentialDataLinkChilds)
                .Ignore(dest => dest.ReferentialDataLinkParents)
                .Ignore(dest => dest.CustomerID)
                .Ignore(dest => dest.SiteID)
                .Ignore(dest => dest.LocationID)
                .Ignore(dest => dest.SubLocationID)
                .Ignore(dest => dest.AssetID)
                .Ignore(dest => dest.AxAsset)
                .Ignore(dest => dest.Customer)
                .Ignore(dest => dest.Location)
                .Ignore(dest => dest.Site)
                .Ignore(dest => dest.Title)
                .Ignore(dest => dest.Description)
                .Ignore(dest => dest.SubLocation);
        }
    }
}
