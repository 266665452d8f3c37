/*
 * Response wrapper carrying ExpenseTypeModel items from the Jobs models namespace as protobuf
 * field 1.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.ExpenseTypes
{
    [DataContract]
    public class ExpenseTypeResponseModel
    {
        [DataMember(Order = 1)]
        public List<ExpenseTypeModel> ExpenseTypes { get; set; }
    }
}
