using AutoMapper;
using core.extensions.Mapping;
using mellevan.shared.repositories.models;
using DomainModel = mellevan.web.shared.models.Products.ProductModel;

namespace mellevan.web.shared.contracts.profiles;

/// <summary>
///     Defines the ProductModelProfile.
/// </summary>
/// <seealso cref="DomainModel" />
/// <seealso cref="Product" />
public class ProductModelProfile : ModelProfileBase
{
    #region Constructors

    /// <summary>
    ///     Initializes a new instance of the <see cref="ProductModelProfile" /> class.
    /// </summary>
    public ProductModelProfile()
    {
        // Product to ProductModel

        CreateMap<Product, DomainModel>()
            .ForMember(dest => dest.ProductId, opt => opt.MapFrom(src => src.ProductID))
            .ForMember(dest => dest.ProductCategoryId, opt => opt.MapFrom(src => src.ProductCategoryID))
            .ForMember(dest => dest.ThumbnailImageUrl, opt => opt.MapFrom(src => src.ThumbnailImageURL))
            .ForMember(dest => dest.LargeImageUrl, opt => opt.MapFrom(src => src.LargeImageURL))
            .ForMember(dest => dest.CurrencyId, opt => opt.MapFrom(src => src.CurrencyID));

        // ProductModel to Product

        CreateMap<DomainModel, Product>()
            .ForMember(dest => dest.ProductID, opt => opt.MapFrom(src => src.ProductId))
            .ForMember(dest => dest.ProductCategoryID, opt => opt.MapFrom(src => src.ProductCategoryId))
            .ForMember(dest => dest.ThumbnailImageURL, opt => opt.MapFrom(src => src.ThumbnailImageUrl))
            .ForMember(dest => dest.LargeImageURL, opt => opt.MapFrom(src => src.LargeImageUrl))
            .ForMember(dest => dest.CurrencyID, opt => opt.MapFrom(src => src.CurrencyId))
            // exclude properties that don't exist in source model
            .Ignore(dest => dest.ThumbnailImage)
            .Ignore(dest => dest.LargeImage)
            .Ignore(dest => dest.Currency)
            .Ignore(dest => dest.ProductCategory)
            .Ignore(dest => dest.InvoiceLines)
            .Ignore(dest => dest.OrderLines)
            .Ignore(dest => dest.QuoteLines)
            .Ignore(dest => dest.ReturnLines)
            .Ignore(dest => dest.JobInvoiceLines)
            .Ignore(dest => dest.JobOrderLines)
            .Ignore(dest => dest.JobReturnLines)
            .Ignore(dest => dest.VendorProducts)
            .Ignore(dest => dest.CustomerPricesheetProducts)
            .Ignore(dest => dest.CustomerProductHistoryValues)
            .Ignore(dest => dest.SiteProductHistoryValues);
    }

    #endregion
}
