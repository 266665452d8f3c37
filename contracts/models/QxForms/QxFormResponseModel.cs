/*
 * Response holding the form list as its one serialized member, null unless a sender sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.QxForms;

namespace mellevan.web.shared.contracts.models.QxForms
{
    [DataContract]
    public class QxFormResponseModel
    {
        [DataMember(Order = 1)]
        public List<QxFormModel> QxForms { get; set; }
    }
}
