using LinqToDB;
using LinqToDB.Data;

namespace mellevan.web.shared.repository.Repositories
{
    /// <summary>
    /// The parameters of the vendor procedures [mw_getVendors] and [mw_getVendorProducts].
    /// </summary>
    public static class VendorParameterModel
    {
        public static DataParameter[] GetParametersForGetVendors(Guid? webUserId) =>
            new[] { new DataParameter("WebUserID", webUserId, DataType.Guid) };

        public static DataParameter[] GetParametersForGetVendorProducts(Guid? webUserId, Guid? productId) =>
            new[] { new DataParameter("WebUserID", webUserId, DataType.Guid), new DataParameter("ProductID", productId, DataType.Guid) };
    }

    public static class ProcedureExtensions
    {
        /// <summary>
        /// Runs a stored procedure on the connection and reads its rows as T.
        /// </summary>
        public static async Task<List<T>> ExecuteProcedureAsync<T>(this IDataContext dataContext, string procedureName, params DataParameter[] parameters)
        {
            var rows = await ((DataConnection)dataContext).QueryProcAsync<T>(procedureName, parameters);
            return rows.ToList();
        }
    }
}
