/*
 * Declares a team list fetch taking an optional teamId string, plus a script-callable reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface ITeamService
{
    DotNetObjectReference<TeamService> CreateDotNetReference();

    Task<IList<TeamModel>> GetAsync(string teamId = null);
}
