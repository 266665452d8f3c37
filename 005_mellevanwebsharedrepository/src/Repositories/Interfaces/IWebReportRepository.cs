using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="IWebReportRepository"/>
/// </summary>
public interface IWebReportRepository :
    IRepositoryRead<WebReport, Guid>
{
    /// <summary>
    /// Gets the list of <see cref="WebReport" />
    /// </summary>
    /// <param name="enabled">Is the <see cref="WebReport" /> enabled</param>
    /// <param name="useForJobCompletion">Web report will be used for job completion</param>
    Task<IEnumerable<WebReport>> GetFilteredWebReportsAsync(bool enabled, bool useForJobCompletion);
}
