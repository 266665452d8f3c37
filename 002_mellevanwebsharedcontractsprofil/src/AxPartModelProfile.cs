/*
 * Configures mapping both ways between AxPart and AxPartModel. Reading a part renames the ID
 * fields whose casing differs and flattens names from the related model, manufacturer, category
 * and sub-category into plain strings on the model. Writing back copies only the IDs and the
 * fields mapped by convention, and ignores every navigation property, so a model never replaces
 * related entities or collections.
 */
using AutoMapper;

using core.extensions.Mapping;

using mellevan.web.shared.models.AxParts;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;

public class AxPartModelProfile : ModelProfileBase {
    public AxPartModelProfile() {
        CreateMap<AxPart, AxPartModel>()
            .ForMember(dest => dest.PartId, opt => { opt.MapFrom(src => src.PartID); })
            .ForMember(dest => dest.ModelId, opt => { opt.MapFrom(src => src.ModelID); })
            .ForMember(dest => dest.PartSubCategoryId, opt => { opt.MapFrom(src => src.PartSubCategoryID); })
            .ForMember(dest => dest.ModelName, opt => { opt.MapFrom(src => src.AxModel.ModelName); })
            .ForMember(dest => dest.ManufacturerName, opt => { opt.MapFrom(src => src.AxModel.AxManufacturer.ManufacturerName); })
            .ForMember(dest => dest.PartCategoryName, opt => { opt.MapFrom(src => src.AxPartSubCategory.AxPartCategory.CategoryName); })
            .ForMember(dest => dest.PartSubCategoryName, opt => { opt.MapFrom(src => src.AxPartSubCategory.SubCategoryName); })
            ;

        // Related records are not set here. To move a part to another model or sub-category, set
        // ModelId or PartSubCategoryId, which map onto the foreign keys.
        CreateMap<AxPartModel, AxPart>()
            .ForMember(dest => dest.PartID, opt => { opt.MapFrom(src => src.PartId); })
            .ForMember(dest => dest.ModelID, opt => { opt.MapFrom(src => src.ModelId); })
            .ForMember(dest => dest.PartSubCategoryID, opt => { opt.MapFrom(src => src.PartSubCategoryId); })
            .Ignore(dest => dest.AxModel)
            .Ignore(dest => dest.AxJobParts)
            .Ignore(dest => dest.AxPartAddReasons)
            .Ignore(dest => dest.AxPartSubCategory)
            .Ignore(dest => dest.AxAdHocAssetParts)
            .Ignore(dest => dest.AxJobTaskAssetParts)
            ;
    }
}
