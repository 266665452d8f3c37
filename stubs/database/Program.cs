// Sets up the stand-in for SQL Server (SelrerioControlIonicDB) on PostgreSQL: schemas and tables from the linq2db
// mappings of SqlServerStandIn.DataConnections, the procedures of procedures.sql, then the seed and its blob templates.
using Azure.Storage.Blobs;
using LinqToDB;
using LinqToDB.Data;

namespace mellevan.stubs.database
{
    static class Setup
    {
        static void Main(string[] args)
        {
            var connectionString = args.Length > 0 ? args[0] : SqlServerStandIn.ConnectionString;
            using var db = new DataConnection(SqlServerStandIn.Options(connectionString));

            var entityTypes = SqlServerStandIn.EntityTypes().ToList();
            foreach (var schema in entityTypes.Select(type => db.MappingSchema.GetEntityDescriptor(type).Name.Schema ?? "dbo").Distinct())
                db.Execute($"CREATE SCHEMA IF NOT EXISTS \"{schema}\"");

            var createTable = typeof(Setup).GetMethod(nameof(CreateTable));
            foreach (var type in entityTypes)
                createTable.MakeGenericMethod(type).Invoke(null, new object[] { db });

            // An identity that PostgreSQL can't make identity (decimal(16,0)) takes its values from a sequence.
            foreach (var entity in entityTypes.Select(type => db.MappingSchema.GetEntityDescriptor(type)))
            foreach (var column in entity.Columns.Where(column => column.IsIdentity && column.MemberType == typeof(decimal)))
            {
                var table = $"\"{entity.Name.Schema ?? "dbo"}\".\"{entity.Name.Name}\"";
                var sequence = $"\"{entity.Name.Schema ?? "dbo"}\".\"{entity.Name.Name}_{column.ColumnName}_seq\"";
                db.Execute($"CREATE SEQUENCE IF NOT EXISTS {sequence} OWNED BY {table}.\"{column.ColumnName}\"");
                db.Execute($"ALTER TABLE {table} ALTER COLUMN \"{column.ColumnName}\" SET DEFAULT nextval('{sequence}')");
            }

            db.Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "procedures.sql")));
            Seed.Run(db);

            // The templates the seed's JobBlobConfiguration names, uploaded to the blob stand-in (Azurite).
            var container = new BlobContainerClient(Seed.BlobConnectionString, Seed.TemplateContainer);
            container.CreateIfNotExists();
            foreach (var file in new[] { Seed.SchedulerTemplateFile, Seed.TooltipTemplateFile })
                container.GetBlobClient(file).Upload(Path.Combine(AppContext.BaseDirectory, "templates", file), overwrite: true);
            Console.WriteLine($"Stand-in database ready: {entityTypes.Count} tables, procedures and seed.");
        }

        public static void CreateTable<T>(DataConnection db) where T : class =>
            db.CreateTable<T>(tableOptions: TableOptions.CheckExistence);
    }
}
