/*
 * Stores, changes and removes IoT alerts through the inherited data connection. Alerts are found
 * by AlertID and can be removed singly or all at once for a job. The ID-based delete fetches first
 * and does nothing when no alert matches.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using core.extensions.DataTypes;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class IoTAlertRepository : BaseAppRepository<IoTAlert>, IIoTAlertRepository
    {
        #region Constructors

        public IoTAlertRepository(IAppDataConnection appDataConnection)
            : base(appDataConnection)
        {
        }

        #endregion

        public async Task<IoTAlert> GetByIdAsync(Guid id)
        {
            // Returns null when no alert has that ID.
            return await _appDataConnection.IoTAlerts.FirstOrDefaultAsync(alert => alert.AlertID == id);
        }

        public async Task UpdateAsync(IoTAlert iotAlert)
        {
            await _appDataConnection.UpdateAsync(iotAlert);
        }

        public async Task InsertAsync(IoTAlert iotAlert)
        {
            await _appDataConnection.InsertAsync(iotAlert);
        }

        public async Task DeleteByJobIdAsync(Guid jobId)
        {
            // The alerts are materialised first so each one is deleted as its own call; for
            // example, a job with three alerts gives one select and three deletes.
            var iotAlerts = await _appDataConnection.IoTAlerts
                .Where(iotAlert => iotAlert.JobID == jobId)
                .ToListAsync();
            if (iotAlerts.Any())
            {
                await iotAlerts.ForEachAsync(async iotAlert =>
                {
                    await _appDataConnection.DeleteAsync(iotAlert);
                });
            }
        }

        public async Task DeleteAsync(Guid iotAlertId)
        {
            // A null result means the ID is unknown and nothing is deleted.
            var iotAlert = await GetByIdAsync(iotAlertId);
            if (iotAlert != null)
            {
                await DeleteAsync(iotAlert);
            }
        }

        public async Task DeleteAsync(IoTAlert iotAlert)
        {
            await _appDataConnection.DeleteAsync(iotAlert);
        }
    }
}
