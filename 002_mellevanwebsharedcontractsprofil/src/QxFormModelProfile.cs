/*
 * Declares a one-way AutoMapper map from the QxForm entity to QxFormModel, flattening two URIs out
 * of the related Media object.
 */
using AutoMapper;
using core.models.mapping.Profiles;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.models.QxForms;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class QxFormModelProfile : ModelProfileBase<QxForm, QxFormModel>
    {
        public QxFormModelProfile()
        {

            // If Media is null, AutoMapper's expression-based MapFrom leaves both URI fields at
            // their defaults instead of throwing.
            CreateMap<QxForm, QxFormModel>()
                .ForMember(dest => dest.MediaThumbnailUri, opt => opt.MapFrom(src => src.Media.ThumbnailURI))
                .ForMember(dest => dest.MediaUri, opt => opt.MapFrom(src => src.Media.MediaURI))
                ;
        }
    }
}
