/*
 * Describes one sub-location under a location as a data contract. Each related id sits next to
 * matching text: the location, type, media and category descriptions.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs {

    [DataContract]
    public class SubLocationModel {
        /// <summary>
        /// SubLocationId and LocationId are plain Guids, so each sub-location always carries a
        /// location id. The type, media and category ids are nullable and may be absent.
        /// </summary>
        [DataMember(Order = 1)]
        public Guid SubLocationId { get; set; }

        [DataMember(Order = 2)]
        public Guid LocationId { get; set; }

        /// <summary>
        /// Nothing in this model ties the description members to their ids, so changing one does
        /// not change the other.
        /// </summary>
        [DataMember(Order = 3)]
        public string LocationDescription { get; set; }

        [DataMember(Order = 4)]
        public string Description { get; set; }

        [DataMember(Order = 5)]
        public string Barcode { get; set; }

        [DataMember(Order = 6)]
        public Guid? SubLocationTypeId { get; set; }

        /// <summary>
        /// This property has a setter so that deserializers can populate it.
        /// </summary>
        [DataMember(Order = 7)]
        public string SubLocationTypeDescription { get; set; }

        [DataMember(Order = 8)]
        public bool Enabled { get; set; }

        [DataMember(Order = 9)]
        public Guid? MediaId { get; set; }

        [DataMember(Order = 10)]
        public string MediaDescription { get; set; }

        [DataMember(Order = 11)]
        public Guid? SubLocationCategoryId { get; set; }

        [DataMember(Order = 12)]
        public string SubLocationCategoryDescription { get; set; }

        /// <summary>
        /// Code takes Order 13, so it is serialized last, after the category members.
        /// </summary>
        [DataMember(Order = 13)]
        public string Code { get; set; }

    }
}
