/*
 * Data contract for a question control type: its id, its name as text, and whether it is
 * hierarchical, serialized at Order 1 to 3.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.QxForms.QxQuestionTypes
{
    using System.Runtime.Serialization;

    [DataContract]
    public class QxQuestionControlTypeModel
    {
        [DataMember(Order = 1)]
        public Guid ControlTypeId { get; set; }

        [DataMember(Order = 2)]
        public string ControlType { get; set; }

        [DataMember(Order = 3)]
        public bool IsHierarchical { get; set; }
    }
}
