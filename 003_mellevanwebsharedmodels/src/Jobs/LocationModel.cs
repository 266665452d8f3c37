/*
 * Describes one location within a site as a data contract. It carries each related id next to
 * matching text: the site name and the location type, media and category descriptions.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs {

    [DataContract]
    public class LocationModel {
        /// <summary>
        /// LocationId and SiteId are plain Guids, so a location always has a site id, even if that
        /// id is Guid.Empty. The type, media and category ids are nullable and may be absent.
        /// </summary>
        [DataMember(Order = 1)]
        public Guid LocationId { get; set; }

        [DataMember(Order = 2)]
        public Guid SiteId { get; set; }

        [DataMember(Order = 3)]
        public string SiteName { get; set; }

        [DataMember(Order = 4)]
        public string Code { get; set; }

        [DataMember(Order = 5)]
        public string Description { get; set; }

        [DataMember(Order = 6)]
        public string Barcode { get; set; }

        [DataMember(Order = 7)]
        public bool Enabled { get; set; }

        [DataMember(Order = 8)]
        public string Custom1 { get; set; }

        [DataMember(Order = 9)]
        public Guid? LocationTypeId { get; set; }

        /// <summary>
        /// Nothing in this model ties a description to its id, so changing one does not change the
        /// other.
        /// </summary>
        [DataMember(Order = 10)]
        public string LocationTypeDescription { get; set; }

        [DataMember(Order = 11)]
        public Guid? MediaId { get; set; }

        [DataMember(Order = 12)]
        public string MediaDescription { get; set; }

        [DataMember(Order = 13)]
        public Guid? LocationCategoryId { get; set; }

        [DataMember(Order = 14)]
        public string LocationCategoryDescription { get; set; }

    }
}
