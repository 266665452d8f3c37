/*
 * Converts repository asset records into AxAssetModel objects for the web layer. It flattens the
 * related depot, model, manufacturer, site, location, sub-location, customer, user and form-type
 * records into plain name and id fields. It also sets up a map from AxAssetModel onto itself. Both
 * maps are declared by the CreateMap calls in the constructor, so they are set up when the profile
 * is constructed.
 */
using System;
using core.extensions.Mapping;
using mellevan.web.shared.contracts.models;
using mellevan.web.shared.models.AxAssets;
using mellevan.web.shared.models.AxAssets.AxAssetTypes;

namespace mellevan.web.shared.contracts.profiles
{
    public class AxAssetModelProfile : ModelProfileBase
    {
        public AxAssetModelProfile()
        {
            // Each null-checked navigation yields null when absent, so an asset with a Site but no
            // Customer ends up with null CustomerId and CustomerName. The Guid? cast gives the
            // CustomerId conditional a nullable type so it can return null. Members not listed
            // here map by matching names.
            CreateMap<mellevan.shared.repositories.models.AxAsset, AxAssetModel>()
                .ForMember(dest =>dest.AxAssetType, opt => opt.MapFrom(src => src.AxAssetType))
                .ForMember((dest => dest.DepotName), opt => opt.MapFrom(src => (src.AxDepot != null) ? src.AxDepot.DepotName : null ))
                .ForMember((dest => dest.ModelName), opt => opt.MapFrom(src => src.AxModel.ModelName ))
                .ForMember((dest => dest.ManufacturerId), opt => opt.MapFrom(src => src.AxModel.ManufacturerID))
                .ForMember((dest => dest.ManufacturerName), opt => opt.MapFrom(src => src.AxModel.AxManufacturer.ManufacturerName))
                .ForMember((dest => dest.SiteName), opt => opt.MapFrom(src => (src.Site != null) ? src.Site.SiteName : null))
                .ForMember((dest => dest.LocationDescription), opt => opt.MapFrom(src => (src.Location != null) ? src.Location.Description : null))
                .ForMember((dest => dest.SubLocationDescription), opt => opt.MapFrom(src => (src.SubLocation != null) ? src.SubLocation.Description : null))
                .ForMember((dest => dest.CustomerId), opt => opt.MapFrom(src => ((src.Site != null) && (src.Site.Customer != null) ) ? (Guid?)src.Site.Customer.CustomerID : null))
                .ForMember((dest => dest.CustomerName), opt => opt.MapFrom(src => ((src.Site != null) && (src.Site.Customer != null)) ? src.Site.Customer.CustomerName : null))
                .ForMember((dest => dest.ModifyPdaUserName), opt => opt.MapFrom(src => (src.PDAUser != null) ? src.PDAUser.EngineerName : null))
                .ForMember((dest => dest.ModifyWebUserName), opt => opt.MapFrom(src => (src.WebUser != null) ? src.WebUser.UserName : null))
                .ForMember((dest => dest.FormTypeDescription), opt => opt.MapFrom(src => (src.CAxFormType != null) ? src.CAxFormType.FormType : null));

            // Model-to-model copy: AxAssetType is passed to Ignore so that member is left out,
            // while the other members copy by matching names.
            CreateMap<AxAssetModel, AxAssetModel>()
                .Ignore(dest => dest.AxAssetType);


        }


    }
}
