/*
 * Trims an engineer's name, leaving a null name null, then attaches the given team links and
 * returns the same instance.
 */
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Helpers;

public static class EngineerHelper
{
    public static Engineer ConfigureProperties(Engineer engineer, IEnumerable<TeamEngineer> teamEngineers)
    {
        engineer.EngineerName = engineer.EngineerName?.Trim();
        engineer.TeamEngineers = teamEngineers;
        return engineer;
    }
}
