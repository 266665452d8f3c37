/*
 * Describes an asset type for data-contract serialization: its description, an optional depot, a
 * colour stored as separate components, icon and media references, and the list of default forms
 * attached to it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.AxAssets.AxAssetTypes
{
    [DataContract]
    public class AxAssetTypeModel
    {
        [DataMember(Order = 1)]
        public Guid AssetTypeId { get; set; }

        [DataMember(Order = 2)]
        public string Description { get; set; }

        [DataMember(Order = 3)]
        public Guid? DepotId { get; set; }

        [DataMember(Order = 4)]
        public bool Enabled { get; set; }


        [DataMember(Order = 5)]
        public Guid? ColourId { get; set; }

        [DataMember(Order = 6)]
        public int? ColourR { get; set; }

        /// <summary>
        /// Order runs R, B, G (6, 7, 8), so serialized output puts blue before green; each
        /// component is a nullable int with no range check.
        /// </summary>
        [DataMember(Order = 7)]
        public int? ColourB { get; set; }

        [DataMember(Order = 8)]
        public int? ColourG { get; set; }


        [DataMember(Order = 9)]
        public string IconSet { get; set; }

        [DataMember(Order = 10)]
        public string IconName { get; set; }

        [DataMember(Order = 11)]
        public Guid? MediaId { get; set; }

        [DataMember(Order = 12)]
        public string MediaUri { get; set; }

        [DataMember(Order = 13)]
        public string MediaThumbnailUri { get; set; }

        /// <summary>
        /// Starts as an empty list so in-memory code can add forms without a null check;
        /// data-contract deserialization skips initializers, so the list is null if the element is
        /// absent.
        /// </summary>
        [DataMember(Order = 14)]
        public IList<AxAssetTypeDefaultFormModel> AxAssetTypeDefaultForms { get; set; } = new List<AxAssetTypeDefaultFormModel>();
    }
}
