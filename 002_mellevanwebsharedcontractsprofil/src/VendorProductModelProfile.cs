/*
 * Registers two AutoMapper maps between the repository VendorProduct entity and the web
 * VendorProductModel, one for each direction. Reading copies the five key columns across
 * differently cased names and flattens the related Vendor, including its VendorType and
 * VendorStatus, into plain model fields. Writing copies back only the five keys and passes the
 * four navigation properties to Ignore.
 */
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.Vendors;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;

/// <summary>
/// Builds its maps in the constructor, so each new instance registers both directions.
/// </summary>
public class VendorProductModelProfile : ModelProfileBase
{
    public VendorProductModelProfile()
    {
        // Nested paths such as src.Vendor.VendorType.TypeName go through expression MapFrom, which
        // AutoMapper null-checks, so a missing Vendor or VendorType yields default values instead
        // of throwing.
        this.CreateMap<VendorProduct, VendorProductModel>()
            .ForMember(dest => dest.VendorProductId,
                opt => opt.MapFrom(src => src.VendorProductID))
            .ForMember(dest => dest.VendorId,
                opt => opt.MapFrom(src => src.VendorID))
            .ForMember(dest => dest.ProductId,
                opt => opt.MapFrom(src => src.ProductID))
            .ForMember(dest => dest.CustomerId,
                opt => opt.MapFrom(src => src.CustomerID))
            .ForMember(dest => dest.SiteId,
                opt => opt.MapFrom(src => src.SiteID))
            .ForMember(dest => dest.VendorName,
                opt => opt.MapFrom(src => src.Vendor.VendorName))
            .ForMember(dest => dest.VendorCode,
                opt => opt.MapFrom(src => src.Vendor.Code))
            .ForMember(dest => dest.VendorName,
                opt => opt.MapFrom(src => src.Vendor.VendorName))
            .ForMember(dest => dest.VendorDescription,
                opt => opt.MapFrom(src => src.Vendor.Description))
            .ForMember(dest => dest.AddressLine1,
                opt => opt.MapFrom(src => src.Vendor.Address1))
            .ForMember(dest => dest.AddressLine2,
                opt => opt.MapFrom(src => src.Vendor.Address2))
            .ForMember(dest => dest.AddressLine3,
                opt => opt.MapFrom(src => src.Vendor.Address3))
            .ForMember(dest => dest.PostCode,
                opt => opt.MapFrom(src => src.Vendor.PostCode))
            .ForMember(dest => dest.ContactName,
                opt => opt.MapFrom(src => src.Vendor.ContactName))
            .ForMember(dest => dest.ContactTel,
                opt => opt.MapFrom(src => src.Vendor.ContactTel))
            .ForMember(dest => dest.ContactEmail,
                opt => opt.MapFrom(src => src.Vendor.ContactEmail))
            .ForMember(dest => dest.VendorTypeId,
                opt => opt.MapFrom(src => src.Vendor.VendorTypeID))
            .ForMember(dest => dest.VendorStatusId,
                opt => opt.MapFrom(src => src.Vendor.VendorStatusID))
            .ForMember(dest => dest.VendorTypeName,
                opt => opt.MapFrom(src => src.Vendor.VendorType.TypeName))
            .ForMember(dest => dest.VendorStatusDescription,
                opt => opt.MapFrom(src => src.Vendor.VendorStatus.Description));
        
        // Only the key IDs return to the entity, and the flattened vendor name, address and
        // contact fields have no reverse mapping. Ignoring Product, Customer, Site and Vendor
        // keeps the map from building or replacing those related entities from a model.
        this.CreateMap<VendorProductModel, VendorProduct>()
            .ForMember(dest => dest.VendorProductID,
                opt => opt.MapFrom(src => src.VendorProductId))
            .ForMember(dest => dest.VendorID,
                opt => opt.MapFrom(src => src.VendorId))
            .ForMember(dest => dest.ProductID,
                opt => opt.MapFrom(src => src.ProductId))
            .ForMember(dest => dest.CustomerID,
                opt => opt.MapFrom(src => src.CustomerId))
            .ForMember(dest => dest.SiteID,
                opt => opt.MapFrom(src => src.SiteId))
            .Ignore(dest => dest.Product)
            .Ignore(dest => dest.Customer)
            .Ignore(dest => dest.Site)
            .Ignore(dest => dest.Vendor);

    }
}
