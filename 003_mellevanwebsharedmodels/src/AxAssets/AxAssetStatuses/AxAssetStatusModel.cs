/*
 * Describes one asset status for data-contract serialization: an int id, its name, and nullable
 * flags for web and PDA selection, cancellation and PDA download, ordered 1 to 6.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.AxAssets.AxAssetStatuses
{
    [DataContract]
    public class AxAssetStatusModel
    {
        [DataMember(Order = 1)]
        public int AssetStatusId { get; set; }

        [DataMember(Order = 2)]
        public string AssetStatus { get; set; }

        [DataMember(Order = 3)]
        public bool? SelectableOnWeb { get; set; }

        [DataMember(Order = 4)]
        public bool? SelectableOnPda { get; set; }

        [DataMember(Order = 5)]
        public bool? IsCancelled { get; set; }


        [DataMember(Order = 6)]
        public bool? DownloadOnPda { get; set; }

    }
}
