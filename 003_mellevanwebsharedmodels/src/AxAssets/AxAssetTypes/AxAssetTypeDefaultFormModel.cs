/*
 * Links one form to an asset type for data-contract serialization, with a Required flag and the
 * form's description. All three ids are non-nullable Guids and read Guid.Empty when unset.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.AxAssets.AxAssetTypes
{
    [DataContract]
    public class AxAssetTypeDefaultFormModel
    {
        [DataMember(Order = 1)]
        public Guid AssetTypeFormId { get; set; }

        [DataMember(Order = 2)]
        public Guid AssetTypeId { get; set; }

        [DataMember(Order = 3)]
        public Guid FormId { get; set; }

        [DataMember(Order = 4)]
        public bool Required { get; set; }

        [DataMember(Order = 5)]
        public string FormDescription { get; set; }
    }
}
