/*
 * Data contract for a question type. It holds the type's own input settings and refers to its
 * control type twice: once as the ControlTypeId value and once as a nested
 * QxQuestionControlTypeModel.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.QxForms.QxQuestionTypes
{
    using System.Runtime.Serialization;

    [DataContract]
    public class QxQuestionTypeModel
    {
        [DataMember(Order = 1)]
        public Guid QuestionTypeId { get; set; }

        [DataMember(Order = 2)]
        public string TypeName { get; set; }

        [DataMember(Order = 3)]
        public Guid ControlTypeId { get; set; }

        [DataMember(Order = 4)]
        public string Mask { get; set; }

        [DataMember(Order = 5)]
        public int? MinChars { get; set; }

        [DataMember(Order = 6)]
        public int? MaxChars { get; set; }

        [DataMember(Order = 7)]
        public bool ShowLabel { get; set; }

        [DataMember(Order = 8)]
        public Guid? BluetoothConfigId { get; set; }

        [DataMember(Order = 9)]
        public decimal? Step { get; set; }

        /// <summary>
        /// Nothing here keeps ControlType.ControlTypeId equal to ControlTypeId. The nested object
        /// is also null unless it is filled in, even when the id is set.
        /// </summary>
        [DataMember(Order = 10)]
        public QxQuestionControlTypeModel ControlType { get; set; }
    }
}
