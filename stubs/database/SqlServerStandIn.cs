// Stand-in for SQL Server (SelrerioControlIonicDB): the PostgreSQL connection, the one list of data connections
// whose tables are made, and the mapping of the column types only SQL Server has. The server and the tests reuse it.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Interceptors;
using LinqToDB.Mapping;
using Microsoft.SqlServer.Types;
using mellevan.shared.repositories.models;

namespace mellevan.stubs.database
{
    public static class SqlServerStandIn
    {
        public const string DefaultConnectionString = "Host=127.0.0.1;Port=55432;Database=selrerio;Username=postgres";

        /// <summary>MELLEVAN_DB overrides the default connection string.</summary>
        public static string ConnectionString =>
            Environment.GetEnvironmentVariable("MELLEVAN_DB") is { Length: > 0 } cs ? cs : DefaultConnectionString;

        /// <summary>The data connections whose ITable&lt;T&gt; properties become tables (the one list).</summary>
        public static readonly Type[] DataConnections =
        {
            typeof(SelrerioControlIonicDB),
        };

        public static readonly MappingSchema MappingSchema = CreateMappingSchema();

        public static DataOptions Options(string connectionString = null) =>
            new DataOptions()
                .UsePostgreSQL(connectionString ?? ConnectionString)
                .UseMappingSchema(MappingSchema)
                .UseInterceptor(new ProcedureCallInterceptor());

        /// <summary>The entity types of every ITable&lt;T&gt; property of the listed data connections.</summary>
        public static IEnumerable<Type> EntityTypes() =>
            DataConnections
                .SelectMany(connection => connection.GetProperties())
                .Where(property => property.PropertyType.IsGenericType
                                   && property.PropertyType.GetGenericTypeDefinition() == typeof(ITable<>))
                .Select(property => property.PropertyType.GetGenericArguments()[0])
                .Distinct();

        static MappingSchema CreateMappingSchema()
        {
            var mappingSchema = new MappingSchema("SqlServerStandIn");

            // geography: bytea holding SqlGeography's own serialized form, so a value reads back as written.
            mappingSchema.AddScalarType(typeof(SqlGeography), DataType.VarBinary);
            mappingSchema.SetConverter<SqlGeography, byte[]>(GeographyToBytes);
            mappingSchema.SetConverter<byte[], SqlGeography>(BytesToGeography);
            mappingSchema.SetConverter<SqlGeography, DataParameter>(geography =>
                new DataParameter { DataType = DataType.VarBinary, Value = GeographyToBytes(geography) });
            return mappingSchema;
        }

        static byte[] GeographyToBytes(SqlGeography geography)
        {
            if (geography == null || geography.IsNull) return null;
            using var stream = new MemoryStream();
            using (var writer = new BinaryWriter(stream)) geography.Write(writer);
            return stream.ToArray();
        }

        static SqlGeography BytesToGeography(byte[] bytes)
        {
            if (bytes == null) return null;
            var geography = new SqlGeography();
            using var reader = new BinaryReader(new MemoryStream(bytes));
            geography.Read(reader);
            return geography;
        }

        /// <summary>
        /// A procedure call as SQL Server takes it ("[mw_getVendors]" with named parameters) becomes
        /// SELECT * FROM dbo."mw_getVendors"(webuserid => @WebUserID): PostgreSQL functions stand in for the procedures.
        /// </summary>
        sealed class ProcedureCallInterceptor : CommandInterceptor
        {
            public override DbCommand CommandInitialized(CommandEventData eventData, DbCommand command)
            {
                if (command.CommandType != CommandType.StoredProcedure) return command;

                var name = Regex.Replace(command.CommandText.Trim(), @"\[([^\]]+)\]", "\"$1\"");
                if (!name.Contains('.')) name = "dbo." + name;
                var arguments = command.Parameters.Cast<DbParameter>()
                    .Select(parameter => parameter.ParameterName.TrimStart('@', ':'))
                    .Select(parameter => $"{parameter} => @{parameter}");
                command.CommandText = $"SELECT * FROM {name}({string.Join(", ", arguments)})";
                command.CommandType = CommandType.Text;
                return command;
            }
        }
    }
}
