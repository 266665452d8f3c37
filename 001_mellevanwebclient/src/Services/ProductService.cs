using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.client.Extensions.Authentication;
using mellevan.web.shared.models.Products;

namespace mellevan.web.client.Services;

/// <summary>
/// Inherits the Service Base class for access to GRPC client services and base methods.
/// </summary>
public class ProductService : ServiceBase<ProductService>, IProductService
{
    /// <param name="serviceProvider"></param>
    /// <param name="logger"></param>
    /// <param name="authenticationStateProvider"></param>
    public ProductService(IServiceProvider serviceProvider, ILogger<ProductService> logger,
        AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider) { }

    // <summary>
    /// <remark>
    /// Returns a wrapped reference for the current object that can be passed to JavaScript, Note: an Overload for methods with Json Parameters
    /// is loaded from core.extensions
    /// </remark>
    /// For Usage Only with .NET Interop JsInvokabale methods,
    /// </summary>
    /// <returns></returns>
    public DotNetObjectReference<ProductService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    /// <summary>
    /// All five filters are optional Guids, so scripts can pass null for any of them.
    /// </summary>
    [JSInvokable]
    public async Task<IList<ProductModel>?> GetAsync(Guid? customerId, Guid? siteId, Guid? jobInvoiceLineId, Guid? quoteLineId, Guid? invoiceLineId)
    {
        try
        {

            // The web user id may be null. Unlike the audit service, it is passed on as is and not
            // replaced with Guid.Empty.
            var webUserId = await AuthenticationStateProvider.GetWebUserId();
            using var productClient = await GetServiceContractAsync<ProductServiceClient>();
            // The filters go through unchanged, and the return type is nullable. Making sense of
            // null filters is left to the client.
            return await productClient.GetAsync(webUserId, customerId, siteId, jobInvoiceLineId, quoteLineId, invoiceLineId);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
