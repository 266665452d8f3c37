/*
 * Loads every timesheet type from the repository and returns them inside a
 * TimesheetTypeResponseModel, mapped by AutoMapper into TimesheetTypeModel items.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.TimesheetTypes;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Timesheet types from TimesheetTypeRepository.
    /// </summary>
    public class TimesheetTypeService : ITimesheetTypeServiceContract
    {
        private readonly ITimesheetTypeRepository _timesheetTypeRepository;
        private readonly IMapper _mapper;

        public TimesheetTypeService(ITimesheetTypeRepository timesheetTypeRepository, IMapper mapper) =>
            (_timesheetTypeRepository, _mapper) = (timesheetTypeRepository, mapper);

        /// <summary>
        /// Each call queries the repository again, because nothing is cached here. The list is
        /// unfiltered, and repository errors reach the caller unchanged.
        /// </summary>
        public async Task<TimesheetTypeResponseModel> GetTimesheetTypes() =>
            new TimesheetTypeResponseModel { TimesheetTypes = _mapper.Map<List<TimesheetTypeModel>>(await _timesheetTypeRepository.GetAllAsync()) };
    }
}
