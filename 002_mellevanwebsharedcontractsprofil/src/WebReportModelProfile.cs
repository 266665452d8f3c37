/*
 * Maps WebReport to WebReportModel and back by matching member names, with WebReportTypes ignored
 * when an entity is built.
 */
using core.extensions.Mapping;
using mellevan.web.shared.models.WebReport;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;

public class WebReportModelProfile : ModelProfileBase
{
    public WebReportModelProfile()
    {
        this.CreateMap<WebReport, WebReportModel>();

        this.CreateMap<WebReportModel, WebReport>()
            .Ignore(dest => dest.WebReportTypes);
    }
}
