/*
 * Looks up, updates, inserts and deletes Payment rows through the inherited app data connection.
 * Single-row deletes go through GetByIdAsync and then the entity overload of DeleteAsync.
 * DeleteByJobIdAsync clears every payment of one job by loading them all first and then deleting
 * them one at a time.
 */
using core.extensions.DataTypes;
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
  public partial class PaymentRepository : BaseAppRepository<Payment>,
                                           IPaymentRepository
  {
    public PaymentRepository(IAppDataConnection appDataConnection) : base(appDataConnection) { }

    public async Task<Payment> GetByIdAsync(Guid paymentId)
    {
      return await _appDataConnection.Payments
                                     .FirstOrDefaultAsync(existingPayment => existingPayment.PaymentID == paymentId);
    }

    public async Task UpdateAsync(Payment payment)
    {
      await _appDataConnection.UpdateAsync(payment);
    }

    public async Task InsertAsync(Payment payment)
    {
      // The cast to IAuthenticationDataConnection throws InvalidCastException if the injected
      // connection does not implement it.
      await ((IAuthenticationDataConnection)_appDataConnection).InsertAsync(payment);
    }

    public async Task DeleteByJobIdAsync(Guid jobId)
    {
      // Building the list runs one query for all payments of the job, and each one is then deleted
      // by its own call rather than by a single set-based delete.
      List<Payment> existingPayments = await _appDataConnection
                                               .Payments
                                               .Where(existingPayment => existingPayment.JobID == jobId)
                                               .ToListAsync();

      // An empty result skips the per-row loop, so a job with no payments leaves the table
      // untouched.
      if (existingPayments.Any())
      {
        await existingPayments.ForEachAsync(async (Payment payment) =>
                                            {
                                              await _appDataConnection.DeleteAsync(payment);
                                            });
      }
    }

    public async Task DeleteAsync(Guid paymentId)
    {
      Payment existingPayment = await GetByIdAsync(paymentId);

      // GetByIdAsync yields null for an unknown ID, which turns this call into a no-op.
      if (existingPayment != null)
      {
        await DeleteAsync(existingPayment);
      }
    }

    public async Task DeleteAsync(Payment payment)
    {
      await _appDataConnection.DeleteAsync(payment);
    }
  }
}
