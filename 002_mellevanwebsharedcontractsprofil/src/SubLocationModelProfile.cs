/*
 * Configures AutoMapper conversions in both directions between the SubLocation repository entity
 * and the SubLocationModel used by the web layer. Reading an entity gives a flat model that
 * carries the foreign-key ids plus the Description text of each related record. Writing a model
 * back sets only the key columns. Both maps are registered in the constructor, so they exist once
 * the profile is added to an AutoMapper configuration.
 */
namespace mellevan.web.shared.contracts.profiles
{
    using AutoMapper;
    using core.extensions.Mapping;
    using mellevan.web.shared.models.Jobs;
    using mellevan.shared.repositories.models;


    /// <summary>
    /// Defines the <see cref="SubLocationModelProfile" />.
    /// </summary>
    public class SubLocationModelProfile : ModelProfileBase
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="SubLocationModelProfile"/> class.
        /// </summary>
        public SubLocationModelProfile()
        {

            // Entity to model: each ID/Id pair is named explicitly because the spellings differ,
            // including SublocationTypeID with a lowercase l. Description fields are flattened
            // from the related navigation objects, and each one is guarded so that a missing
            // relation yields null. For example, a SubLocation whose Location is null maps
            // LocationDescription to null.
            _ = this.CreateMap<SubLocation, SubLocationModel>()
                .ForMember(dest => dest.SubLocationId, opt => opt.MapFrom(src => src.SubLocationID))
                .ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationID))
                .ForMember(dest => dest.LocationDescription, opt => opt.MapFrom(src => src.Location != null ? src.Location.Description : null))
                .ForMember(dest => dest.SubLocationTypeId, opt => opt.MapFrom(src => src.SublocationTypeID))
                .ForMember(dest => dest.SubLocationTypeDescription, opt => opt.MapFrom(src => src.SubLocationType != null ? src.SubLocationType.Description : null))
                .ForMember(dest => dest.MediaId, opt => opt.MapFrom(src => src.MediaID))
                .ForMember(dest => dest.MediaDescription, opt => opt.MapFrom(src => src.Media != null ? src.Media.Description : null))
                .ForMember(dest => dest.SubLocationCategoryId, opt => opt.MapFrom(src => src.SubLocationCategoryID))
                .ForMember(dest => dest.SubLocationCategoryDescription, opt => opt.MapFrom(src => src.SubLocationCategory != null ? src.SubLocationCategory.Description : null));

            // Model to entity: only the five key columns are copied back, and the model's
            // description strings have no target here. Every navigation and collection member is
            // listed under Ignore, so relations are carried by the id columns alone.
            _ = this.CreateMap<SubLocationModel, SubLocation>()
                .ForMember(dest => dest.SubLocationID, opt => opt.MapFrom(src => src.SubLocationId))
                .ForMember(dest => dest.LocationID, opt => opt.MapFrom(src => src.LocationId))
                .ForMember(dest => dest.SublocationTypeID, opt => opt.MapFrom(src => src.SubLocationTypeId))
                .ForMember(dest => dest.MediaID, opt => opt.MapFrom(src => src.MediaId))
                .ForMember(dest => dest.SubLocationCategoryID, opt => opt.MapFrom(src => src.SubLocationCategoryId))
                .Ignore(dest => dest.Location)
                .Ignore(dest => dest.SubLocationCategory)
                .Ignore(dest => dest.SubLocationType)
                .Ignore(dest => dest.SubLocationMetaData)
                .Ignore(dest => dest.SubLocationFormAuditSchedules)
                .Ignore(dest => dest.Invoices)
                .Ignore(dest => dest.Jobs)
                .Ignore(dest => dest.Media)
                .Ignore(dest => dest.AxAssets)
                .Ignore(dest => dest.HubButtons)
                .Ignore(dest => dest.QxAudits)
                .Ignore(dest => dest.EmbeddableContentLinks)
                .Ignore(dest => dest.FollowUpActions)
                .Ignore(dest => dest.AxAdHocAssets)
                .Ignore(dest => dest.CRMContacts)
                .Ignore(dest => dest.TAClockEntries)
                .Ignore(dest => dest.TAShiftPlans)
                .Ignore(dest => dest.IoTAlerts);




        }

    }
}
