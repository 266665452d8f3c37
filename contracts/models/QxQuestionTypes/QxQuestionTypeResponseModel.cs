/*
 * Response holding the question type list, drawn from the forms models, as its one member, null
 * unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.QxForms.QxQuestionTypes;

namespace mellevan.web.shared.contracts.models.QxQuestionTypes
{
    [DataContract]
    public class QxQuestionTypeResponseModel
    {
        [DataMember(Order = 1)]
        public List<QxQuestionTypeModel> QxQuestionTypes { get; set; }
    }
}
