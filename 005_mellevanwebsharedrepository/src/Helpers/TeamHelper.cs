/*
 * Attaches the given team-engineer links to a team and returns the same instance.
 */
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Helpers;

public static class TeamHelper
{
    public static Team ConfigureProperties(Team team,
        IEnumerable<TeamEngineer> teamEngineers)
    {
        team.TeamEngineers = teamEngineers;

        return team;
    }
}
