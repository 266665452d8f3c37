/*
 * Gives the client the server's configured application settings. The options-bound server model is
 * read once in the constructor and mapped by AutoMapper into the shared contract model on each
 * call. Two types share the name ServerApplicationSettingsModel, so the using aliases keep the
 * server model and the contract model apart.
 */
using AutoMapper;
using mellevan.web.shared.contracts.Services.Interfaces;
using Microsoft.Extensions.Options;
using ServerApplicationSettingsModel = mellevan.web.shared.models.Settings.ServerApplicationSettingsModel;
using ServerApplicationSettingsModelContract = mellevan.web.shared.contracts.models.Settings.ServerApplicationSettingsModel;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The server's application settings (website URLs, version) as the client reads them.
    /// </summary>
    public class ServerApplicationSettingsService : IServerApplicationSettingsServiceContract
    {
        private readonly ServerApplicationSettingsModel _serverApplicationSettingsModel;
        private readonly IMapper _mapper;

        public ServerApplicationSettingsService(IOptions<ServerApplicationSettingsModel> serverApplicationSettingsModel, IMapper mapper) =>
            (_serverApplicationSettingsModel, _mapper) = (serverApplicationSettingsModel.Value, mapper);

        /// <summary>
        /// Nothing is awaited here, so Task.FromResult wraps the mapped value to fit the
        /// asynchronous interface.
        /// </summary>
        public Task<ServerApplicationSettingsModelContract> GetAsync() =>
            Task.FromResult(_mapper.Map<ServerApplicationSettingsModelContract>(_serverApplicationSettingsModel));
    }
}
