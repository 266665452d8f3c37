/*
 * Describes a job type as a data contract. It holds an integer id and description, optional colour
 * and media links, internal and external statements, time allowances around the start and end
 * times, visibility settings, payment screen definitions, and default job form and task counts.
 * Most flags and numbers are nullable, so after deserialization a missing value stays distinct
 * from false or zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs {

    [DataContract]
    public class JobTypeModel {
        /// <summary>
        /// The key is an int, unlike the Guid keys used by the other job models here.
        /// </summary>
        [DataMember(Order = 1)]
        public int JobTypeId { get; set; }

        [DataMember(Order = 2)]
        public string Description { get; set; }

        [DataMember(Order = 3)]
        public bool? Enabled { get; set; }

        [DataMember(Order = 4)]
        public Guid? ColourId { get; set; }

        [DataMember(Order = 5)]
        public Guid? MediaId { get; set; }

        [DataMember(Order = 6)]
        public string InternalStatement { get; set; }

        [DataMember(Order = 7)]
        public string ExternalStatement { get; set; }


        /// <summary>
        /// Both allowances are nullable ints with no range or unit enforced by this model.
        /// </summary>
        [DataMember(Order = 8)]
        public int? AllowTimeBeforeStartDateTime { get; set; }

        [DataMember(Order = 9)]
        public int? AllowTimeAfterEndDateTime { get; set; }


        [DataMember(Order = 10)]
        public bool? IsDepotised { get; set; }

        [DataMember(Order = 11)]
        public string JobFormSort { get; set; }

        [DataMember(Order = 12)]
        public bool? JobInteractionDisabled { get; set; }

        [DataMember(Order = 13)]
        public int? JobVisibilityAfterWindow { get; set; }

        [DataMember(Order = 14)]
        public int? JobVisibilityBeforeWindow { get; set; }

        /// <summary>
        /// JobVisibilityUnit is a plain string; this model enforces no set of allowed values.
        /// </summary>
        [DataMember(Order = 15)]
        public string JobVisibilityUnit { get; set; }

        [DataMember(Order = 16)]
        public bool? ShowPaymentScreen { get; set; }

        [DataMember(Order = 17)]
        public string PaymentHeaderDefinition { get; set; }

        [DataMember(Order = 18)]
        public string PaymentFooterDefinition { get; set; }

        [DataMember(Order = 19)]
        public bool? RequiresAsset { get; set; }

        /// <summary>
        /// This member, the next one and the two counts below are plain value types. When absent
        /// from incoming data they read as false and 0, not null.
        /// </summary>
        [DataMember(Order = 20)]
        public bool JobRejectPhotoDisableFromGallery { get; set; }

        [DataMember(Order = 21)]
        public bool EnableJobRejectPhoto { get; set; }
        [DataMember(Order = 22)]
        public int DefaultJobFormCount { get; set; }

        [DataMember(Order = 23)]
        public int DefaultJobTaskCount { get; set; }

    }
}
