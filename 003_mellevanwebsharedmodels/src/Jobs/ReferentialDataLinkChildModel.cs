/*
 * Describes one child link under a referential data link parent. It holds its own id, the parent
 * id, creation and modification stamps, nullable references to a job, audit, invoice, follow-up
 * action, request, quote, asset or IoT alert, and the parent object itself.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs {

    [DataContract]
    public class ReferentialDataLinkChildModel {
        [DataMember(Order = 1)]
        public Guid ReferentialDataLinkChildId { get; set; }

        [DataMember(Order = 2)]
        public Guid ReferentialDataLinkParentId { get; set; }

        /// <summary>
        /// The creation time is a required DateTime. The modification time and both user ids are
        /// nullable and stay null until set.
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime CreateDateUtc { get; set; }

        [DataMember(Order = 4)]
        public Guid? CreateWebUserId { get; set; }

        [DataMember(Order = 5)]
        public DateTime? ModifyDateUtc { get; set; }

        [DataMember(Order = 6)]
        public Guid? ModifyWebUserId { get; set; }


        [DataMember(Order = 7)]
        public Guid? JobId { get; set; }

        [DataMember(Order = 8)]
        public Guid? AuditId { get; set; }

        [DataMember(Order = 9)]
        public Guid? InvoiceId { get; set; }

        [DataMember(Order = 10)]
        public Guid? FollowUpActionId { get; set; }

        [DataMember(Order = 11)]
        public Guid? RequestId { get; set; }

        [DataMember(Order = 12)]
        public Guid? QuoteId { get; set; }

        [DataMember(Order = 13)]
        public Guid? AssetId { get; set; }

        [DataMember(Order = 14)]
        public Guid? IoTAlertId { get; set; }

        /// <summary>
        /// This model and the parent model refer to each other. ReferentialDataLinkParentId repeats
        /// the parent's id, and nothing here keeps the id and this object in step.
        /// </summary>
        [DataMember(Order = 15)]
        public ReferentialDataLinkParentModel ReferentialDataLinkParent { get; set; }
    }
}
