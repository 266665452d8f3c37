/*
 * Data contract for a form summary: a subset of the full form settings, plus media URIs that
 * QxFormFullModel does not have. DataMember Order numbers 1 to 19 fix each member's serialized
 * position. For the same property names they do not match QxFormFullModel's numbering, so the two
 * shapes are matched by property name, not by Order.
 */
using System;

namespace mellevan.web.shared.models.QxForms
{
    using System.Runtime.Serialization;

    [DataContract]
    public class QxFormModel
    {
        [DataMember(Order = 1)]
        public Guid FormId { get; set; }

        [DataMember(Order = 2)]
        public string Description { get; set; }

        [DataMember(Order = 3)]
        public bool IsMonthly { get; set; }

        [DataMember(Order = 4)]
        public bool IsScored { get; set; }

        [DataMember(Order = 5)]
        public Guid CustomerID { get; set; }

        [DataMember(Order = 6)]
        public bool AssignSpecificSites { get; set; }

        [DataMember(Order = 7)]
        public bool Enabled { get; set; }

        [DataMember(Order = 8)]
        public string Custom1 { get; set; }

        [DataMember(Order = 9)]
        public string Custom2 { get; set; }

        [DataMember(Order = 10)]
        public string Custom3 { get; set; }

        [DataMember(Order = 11)]
        public string InternalStatement { get; set; }

        [DataMember(Order = 12)]
        public string ExternalStatement { get; set; }

        [DataMember(Order = 13)]
        public string FormHeaderDefinition { get; set; }

        [DataMember(Order = 14)]
        public DateTime? ModifyDate { get; set; }

        [DataMember(Order = 15)]
        public Guid? MediaId { get; set; }

        /// <summary>
        /// The thumbnail and media URIs sit next to MediaId, but no code here keeps them consistent
        /// with it.
        /// </summary>
        [DataMember(Order = 16)]
        public string MediaThumbnailUri { get; set; }

        [DataMember(Order = 17)]
        public string MediaUri { get; set; }

        /// <summary>
        /// EnableAdHoc and HideScore are nullable, so null means not set rather than false.
        /// </summary>
        [DataMember(Order = 18)]
        public bool? EnableAdHoc { get; set; }
        
        [DataMember(Order = 19)]
        public bool? HideScore { get; set; }
    }
}
