/*
 * Maps job invoice lines between entity and model in both directions. Reads copy the line type
 * description, product name and vendor name out of related objects, so the model carries text
 * instead of nested entities.
 */
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;
using core.extensions.Mapping;

namespace mellevan.web.shared.contracts.profiles;

public class JobInvoiceLineModelProfile : ModelProfileBase
{
    /// <summary>
    /// Writes ignore all four related references, Job among them, so none of them is set from the
    /// model.
    /// </summary>
    public JobInvoiceLineModelProfile()
    {
        //
        // Read mappings
        //
        CreateMap<JobInvoiceLine, JobInvoiceLineModel>()
            .ForMember(dest => dest.InvoiceLineTypeDescription, opt => opt.MapFrom(src => src.InvoiceLineType.Description))
            .ForMember(dest => dest.ProductName, opt => opt.MapFrom(src => src.Product.ProductName))
            .ForMember(dest => dest.VendorName, opt => opt.MapFrom(src => src.Vendor.VendorName));

        //
        // Write mappings
        //
        CreateMap<JobInvoiceLineModel, JobInvoiceLine>()
            .Ignore(dest => dest.InvoiceLineType)
            .Ignore(dest => dest.Job)
            .Ignore(dest => dest.Product)
            .Ignore(dest => dest.Vendor);
    }
}
