using mellevan.web.server.Services.Jobs;
using mellevan.web.shared.contracts.models.WebUserPermissions;
using mellevan.web.shared.models.WebUserPermissions;

// In the namespace of AddScoped & co., so Program.cs's top-level statements see it without a using.
namespace Microsoft.Extensions.DependencyInjection
{
    /// <summary>
    /// What the job-side contract implementations (Services/Jobs) need beyond Program.cs's registrations.
    /// Program.cs maps every contract implementation of this assembly as a gRPC service, so they are mapped there.
    /// </summary>
    public static class JobContracts
    {
        public static IServiceCollection AddJobContracts(this IServiceCollection services)
        {
            services.AddScoped<CurrentWebUser>();
            // 002 maps only the edit request onto WebUserPermissionModel; the add request carries the same members.
            services.AddAutoMapper(configuration => configuration.CreateMap<AddWebUserPermissionRequestModel, WebUserPermissionModel>());
            return services;
        }
    }
}
