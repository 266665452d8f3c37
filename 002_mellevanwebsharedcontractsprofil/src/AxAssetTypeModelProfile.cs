/*
 * Maps an AxAssetType to an AxAssetTypeModel in one direction only. It flattens the nested colour
 * into separate red, green and blue values, and the media record into its media and thumbnail
 * URIs.
 */
using AutoMapper;

using core.extensions.Mapping;

using mellevan.web.shared.models.AxAssets.AxAssetTypes;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;

public class AxAssetTypeModelProfile : ModelProfileBase {
    public AxAssetTypeModelProfile() {
        CreateMap<AxAssetType, AxAssetTypeModel>()
            .ForMember(dest => dest.AxAssetTypeDefaultForms, opt => {
                // The default forms are mapped by name, so the element types of this collection
                // need their own map for the mapping to succeed.
                opt.MapFrom(src => src.AxAssetTypeDefaultForms);
            })
            .ForMember(dest => dest.ColourR, opt => { opt.MapFrom(src => src.QxColour.Red); })
            .ForMember(dest => dest.ColourG, opt => { opt.MapFrom(src => src.QxColour.Green); })
            .ForMember(dest => dest.ColourB, opt => { opt.MapFrom(src => src.QxColour.Blue); })
            .ForMember(dest => dest.MediaUri, opt => { opt.MapFrom(src => src.Media.MediaURI); })
            .ForMember(dest => dest.MediaThumbnailUri, opt => { opt.MapFrom(src => src.Media.ThumbnailURI); });
    }
}
