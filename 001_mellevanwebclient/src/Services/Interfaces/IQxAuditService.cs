/*
 * Declares QxAudit reads over a nullable start and end date, split into QxAudit, job, asset and ad
 * hoc audit lists, plus a script-callable reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.QxAudits;

namespace mellevan.web.client.Services.Interfaces
{
	public interface IQxAuditService
	{
		DotNetObjectReference<QxAuditService> CreateDotNetReference();
		Task<IList<QxAuditModel>> GetAsync(DateTime? startDate, DateTime? endDate);
		Task<IList<AuditJobModel>> GetJobAuditsAsync(DateTime? startDate, DateTime? endDate);
		Task<IList<AuditAssetModel>> GetAssetAuditsAsync(DateTime? startDate, DateTime? endDate);
		Task<IList<AdHocAuditModel>> GetAdHocAuditsAsync(DateTime? startDate, DateTime? endDate);
	}
}
