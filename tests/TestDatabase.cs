// Shared test helper: the PostgreSQL stand-in for SQL Server that `bash stubs/database/start.sh` sets up
// (MELLEVAN_DB overrides the connection string).
using LinqToDB;
using LinqToDB.Data;
using mellevan.stubs.database;

// Every test shares the one seeded database, so test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace mellevan.tests;

public static class TestDatabase
{
    public static string ConnectionString => SqlServerStandIn.ConnectionString;

    /// <summary>linq2db options for the stand-in: PostgreSQL provider, geography mapping, procedure calls.</summary>
    public static DataOptions Options() => SqlServerStandIn.Options(ConnectionString);

    /// <summary>Typed options for a data connection's DataOptions&lt;T&gt; constructor.</summary>
    public static DataOptions<T> Options<T>() where T : IDataContext => new(Options());
}
