/*
 * Response holding the timesheet type list from the Jobs models as its one member, null unless
 * set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.TimesheetTypes
{
    [DataContract]
    public class TimesheetTypeResponseModel
    {
        [DataMember(Order = 1)]
        public List<TimesheetTypeModel> TimesheetTypes { get; set; }
    }
}
