/*
 * Declares how media records and media models convert into each other in both directions. Names
 * that differ only in capitalisation, such as MediaID and MediaId or ThumbnailURI and
 * ThumbnailUri, are paired explicitly on each side. When mapping back to the record, every
 * relation collection is handed to the Ignore extension, so only the record's own columns come
 * from the model.
 */
using core.models.mapping.Profiles;
using mellevan.shared.repositories.models;
using mellevan.web.shared.models.Media;
using core.extensions.Mapping;

namespace mellevan.web.shared.contracts.profiles
{
    public class MediaModelProfile : ModelProfileBase
    {
        public MediaModelProfile()
        {
            // Every other MediaModel member is matched by the mapper's same-name convention. Only
            // the three identifiers whose capitalisation differs need an explicit MapFrom.
            CreateMap<Media, MediaModel>()
                .ForMember(dest => dest.MediaId, opt => opt.MapFrom(src => src.MediaID))
                .ForMember(dest => dest.ThumbnailUri, opt => opt.MapFrom(src => src.ThumbnailURI))
                .ForMember(dest => dest.MediaUri, opt => opt.MapFrom(src => src.MediaURI));

            // This direction repeats the three pairings in reverse. It also lists about thirty
            // relation collections, from Customers to QxAuditQuestions, through Ignore so that a
            // model mapped onto a record never touches the linked entities. A relation added to
            // Media later may need its own Ignore line here.
            CreateMap<MediaModel, Media>()
                .ForMember(dest => dest.MediaID, opt => opt.MapFrom(src => src.MediaId))
                .ForMember(dest => dest.ThumbnailURI, opt => opt.MapFrom(src => src.ThumbnailUri))
                .ForMember(dest => dest.MediaURI, opt => opt.MapFrom(src => src.MediaUri))
                .Ignore(dest => dest.Customers)
                .Ignore(dest => dest.Locations)
                .Ignore(dest => dest.Sites)
                .Ignore(dest => dest.SubLocations)
                .Ignore(dest => dest.AxDepots)
                .Ignore(dest => dest.AxAssetDefs)
                .Ignore(dest => dest.AxAssetTypes)
                .Ignore(dest => dest.AxAssetTypeDefaultDefs)
                .Ignore(dest => dest.DocStores)
                .Ignore(dest => dest.EntityDocStores)
                .Ignore(dest => dest.JobTypes)
                .Ignore(dest => dest.QxForms)
                .Ignore(dest => dest.QxFormSections)
                .Ignore(dest => dest.QxQuestions)
                .Ignore(dest => dest.QxAnswerTypes)
                .Ignore(dest => dest.QxAnswerTypeGroups)
                .Ignore(dest => dest.CustomerConfigs)
                .Ignore(dest => dest.RequestTypes)
                .Ignore(dest => dest.FKCustomerConfigs)
                .Ignore(dest => dest.FKCustomerConfigs1)
                .Ignore(dest => dest.FKCustomerConfigs2)
                .Ignore(dest => dest.FUAPrioritys)
                .Ignore(dest => dest.FUAStatuses)
                .Ignore(dest => dest.FUATypes)
                .Ignore(dest => dest.QxAuditGridCellAnswers)
                .Ignore(dest => dest.QxAuditGridCells)
                .Ignore(dest => dest.QxAuditQuestionAnswers)
                .Ignore(dest => dest.QxAuditQuestions)
                ;
        }
    }
}
