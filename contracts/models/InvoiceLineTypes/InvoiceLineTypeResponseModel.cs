/*
 * Response wrapper carrying InvoiceLineTypeModel items from the Jobs models namespace as protobuf
 * field 1.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.InvoiceLineTypes
{
    [DataContract]
    public class InvoiceLineTypeResponseModel
    {
        [DataMember(Order = 1)]
        public List<InvoiceLineTypeModel> InvoiceLineTypes { get; set; }
    }
}
