/*
 * Response holding the task category list from the Jobs models as its one member, null unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.TaskCategories
{
    [DataContract]
    public class TaskCategoryResponseModel
    {
        [DataMember(Order = 1)]
        public List<TaskCategoryModel> TaskCategories { get; set; }
    }
}
