/*
 * Converts between the Vendor repository entity and VendorModel in both directions, explicitly
 * pairing members whose names differ: ID versus Id casing, Address1 versus AddressLine1, and
 * VATNumber versus VatNumber.
 */
using AutoMapper;

using core.extensions.Mapping;

using mellevan.web.shared.models.Vendors;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class VendorModelProfile: ModelProfileBase
    {
        public VendorModelProfile()
        {
            CreateMap<Vendor, VendorModel>()
                .ForMember(dest => dest.VendorId, opt => opt.MapFrom(src => src.VendorID))
                .ForMember(dest => dest.VendorTypeId, opt => opt.MapFrom(src => src.VendorTypeID))
                .ForMember(dest => dest.VendorStatusId, opt => opt.MapFrom(src => src.VendorStatusID))
                .ForMember(dest => dest.AddressLine1, opt => opt.MapFrom(src => src.Address1))
                .ForMember(dest => dest.AddressLine2, opt => opt.MapFrom(src => src.Address2))
                .ForMember(dest => dest.AddressLine3, opt => opt.MapFrom(src => src.Address3))
                .ForMember(dest => dest.VatNumber, opt => opt.MapFrom(src => src.VATNumber))
                .ForMember(dest => dest.VendorTypeName, opt => opt.MapFrom(src => src.VendorType.TypeName))
                .ForMember(dest => dest.VendorStatusDescription, opt => opt.MapFrom(src => src.VendorStatus.Description));

            // The reverse map sets only the foreign-key IDs, and TypeName and Description are not
            // written back. The VendorType and VendorStatus navigations and the line and product
            // collections are excluded with Ignore, so the relationships travel through the IDs
            // alone.
            CreateMap<VendorModel, Vendor>()
                .ForMember(dest => dest.VendorID, opt => opt.MapFrom(src => src.VendorId))
                .ForMember(dest => dest.VendorTypeID, opt => opt.MapFrom(src => src.VendorTypeId))
                .ForMember(dest => dest.VendorStatusID, opt => opt.MapFrom(src => src.VendorStatusId))
                .ForMember(dest => dest.Address1, opt => opt.MapFrom(src => src.AddressLine1))
                .ForMember(dest => dest.Address2, opt => opt.MapFrom(src => src.AddressLine2))
                .ForMember(dest => dest.Address3, opt => opt.MapFrom(src => src.AddressLine3))
                .ForMember(dest => dest.VATNumber, opt => opt.MapFrom(src => src.VatNumber))
                .Ignore(dest => dest.InvoiceLines)
                .Ignore(dest => dest.QuoteLines)
                .Ignore(dest => dest.JobInvoiceLines)
                .Ignore(dest => dest.VendorProducts)
                .Ignore(dest => dest.VendorStatus)
                .Ignore(dest => dest.VendorType);
        }
    }
}
