/*
 * Describes a referential data link parent: its id, description, creation and modification stamps,
 * the same nullable entity references its children carry, and the child links themselves.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs {

    [DataContract]
    public class ReferentialDataLinkParentModel {
        [DataMember(Order = 1)]
        public Guid ReferentialDataLinkParentId { get; set; }

        [DataMember(Order = 2)]
        public string Description { get; set; }


        /// <summary>
        /// CreateDateUtc is a plain DateTime, so it is always present. The modify stamp and both
        /// user ids are nullable.
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime CreateDateUtc { get; set; }

        [DataMember(Order = 4)]
        public Guid? CreateWebUserId { get; set; }

        [DataMember(Order = 5)]
        public DateTime? ModifyDateUtc { get; set; }

        [DataMember(Order = 6)]
        public Guid? ModifyWebUserId { get; set; }


        /// <summary>
        /// Each reference is nullable, and this model places no limit on how many of them are set
        /// at once.
        /// </summary>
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
        /// This member is typed as IEnumerable, so callers read the children through it but cannot
        /// add to them through it. It is null unless assigned, and each child can also point back
        /// to this parent.
        /// </summary>
        [DataMember(Order = 15)]
        public IEnumerable<ReferentialDataLinkChildModel> ReferentialDataLinkChildren { get; set; }
    }
}
