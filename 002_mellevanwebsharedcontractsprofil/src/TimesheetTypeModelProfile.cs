/*
 * Maps TimeSheetType entities to TimesheetTypeModel in one direction only, relying entirely on
 * AutoMapper's same-name member matching.
 */
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class TimesheetTypeModelProfile : ModelProfileBase
    {
        public TimesheetTypeModelProfile()
        {
            CreateMap<TimeSheetType, TimesheetTypeModel>();
        }
    }
}
