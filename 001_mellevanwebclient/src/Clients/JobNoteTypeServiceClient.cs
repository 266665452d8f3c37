/*
 * Fetches every job note type from the service contract and returns a copied list. It returns null
 * when either the response or its JobNoteTypes collection is missing.
 */
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.client.Clients;

public class JobNoteTypeServiceClient : ServiceContractClientBase<IJobNoteTypeServiceContract>
{

    public async Task<IList<JobNoteTypeModel>> GetJobNoteTypes()
    {

        var response = await ServiceContract.GetJobNoteTypes();

        return response?.JobNoteTypes?.ToList() ?? default!;

    }


}
