using System.CodeDom.Compiler;

namespace mellevan.web.client.Clients
{
    using mellevan.web.shared.contracts.models.Jobs;
    using mellevan.web.shared.models.Jobs;
    using System = global::System;
    
    [GeneratedCode("NSwag", "13.16.0.0 (NJsonSchema v10.7.1.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IJobClient
    {
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<JobModel>?> GetAsync(GetJobRequestModel getJobRequestModel);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<JobModel>?> GetAsync(GetJobRequestModel getJobRequestModel, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<JobModel>?> GetRecurringAsync(GetJobRequestModel getJobRequestModel);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<JobModel>?> GetRecurringAsync(GetJobRequestModel getJobRequestModel, System.Threading.CancellationToken cancellationToken);
    }
}
