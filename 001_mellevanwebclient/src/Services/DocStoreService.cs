/*
 * Bridges document-store calls from JavaScript to a DocStoreServiceClient: one method lists
 * document categories, and the other uploads a file's bytes for a resource. Each obtains the
 * client from ServiceBase, returns the client's response unchanged and disposes the client when it
 * returns. On failure it logs the message and rethrows. Neither request carries any user identity.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Claims;
using System.Threading.Tasks;
using core.extensions.DataTypes;
using core.extensions.Security;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Configuration;
using mellevan.web.client.Extensions.ServiceCollection;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.DocStores;
using mellevan.web.shared.contracts.models.Resources;
using mellevan.web.shared.contracts.models.Sites;
using mellevan.web.shared.models.DocStores;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services
{
    public class DocStoreService : ServiceBase<DocStoreService>, IDocStoreService
    {
        public DocStoreService(
            IServiceProvider serviceProvider,
            ILogger<DocStoreService> logger) : base(serviceProvider, logger)
        {
        }

        public DotNetObjectReference<DocStoreService> CreateDotNetReference() => DotNetObjectReference.Create(this);

        [JSInvokable()]
        public async Task<IList<DocStoreCategoryModel>> GetDocStoreCategoriesAsync()
        {
            try
            {
                using var serviceClient = await this.GetServiceContractAsync<DocStoreServiceClient>();

                var clientResponse = await serviceClient.GetDocStoresCategoriesAsync();

                return clientResponse;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message);
                throw;
            }
        }

        [JSInvokable()]
        public async Task<ResourceUploadResponseModel> UploadResourceAsync(Guid resourceId, byte[] fileContents, string mimeType)
        {
            try
            {
                using var serviceClient = await this.GetServiceContractAsync<DocStoreServiceClient>();

                // The upload response model is returned as the client produced it, so any outcome
                // details come straight from the service.
                var clientResponse = await serviceClient.UploadAsync(resourceId, fileContents, mimeType);

                return clientResponse;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message);
                throw;
            }
        }
    }
}
