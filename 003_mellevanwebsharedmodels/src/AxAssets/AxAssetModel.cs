/*
 * Describes one asset for data-contract serialization: its own ids, numbers, dates and geotag,
 * followed from Order 30 onward by display values such as customer, site, depot, model and
 * manufacturer names beside the matching ids, and finally a nested asset type. Each member's Order
 * sets its serialized position, running from 1 to 43. AxAssetType starts as an empty
 * AxAssetTypeModel, so an object built in memory never holds it as null.
 */
using mellevan.web.shared.models.AxAssets.AxAssetTypes;
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.AxAssets
{
    [DataContract]
    public class AxAssetModel
    {
        /// <summary>
        /// AssetId and ModelId are non-nullable, so unset values are Guid.Empty, while CustomerId,
        /// SiteId and DepotId below are nullable and can be null.
        /// </summary>
        [DataMember(Order = 1)]
        public Guid AssetId { get; set; }

        [DataMember(Order = 2)]
        public Guid ModelId { get; set; }

        [DataMember(Order = 3)]
        public Guid? CustomerId { get; set; }

        [DataMember(Order = 4)]
        public Guid? SiteId { get; set; }

        [DataMember(Order = 5)]
        public Guid? DepotId { get; set; }

        [DataMember(Order = 6)]
        public string AssetNumber { get; set; }

        [DataMember(Order = 7)]
        public string SerialNumber { get; set; }

        [DataMember(Order = 8)]
        public string Description { get; set; }

        [DataMember(Order = 9)]
        public DateTime? WarrantyStartDate { get; set; }

        [DataMember(Order = 10)]
        public DateTime? WarrantyEndDate { get; set; }

        [DataMember(Order = 11)]
        public string Barcode { get; set; }

        [DataMember(Order = 12)]
        public Guid? LocationId { get; set; }

        [DataMember(Order = 13)]
        public string BarcodeLocation { get; set; }

        [DataMember(Order = 14)]
        public bool? Enabled { get; set; }

        /// <summary>
        /// CreateDate and CreateDateUtc are separate nullable values, and nothing in this model
        /// keeps them consistent with each other.
        /// </summary>
        [DataMember(Order = 15)]
        public DateTime? CreateDate { get; set; }

        [DataMember(Order = 16)]
        public DateTime? CreateDateUtc { get; set; }

        [DataMember(Order = 17)]
        public string Notes { get; set; }

        [DataMember(Order = 18)]
        public DateTime? InstallDate { get; set; }

        [DataMember(Order = 19)]
        public Guid? SubLocationId { get; set; }

        /// <summary>
        /// Latitude and Longitude are double? while Radius is decimal?, so arithmetic that combines
        /// them needs an explicit conversion.
        /// </summary>
        [DataMember(Order = 20)]
        public double? Latitude { get; set; }

        [DataMember(Order = 21)]
        public double? Longitude { get; set; }

        [DataMember(Order = 22)]
        public DateTime? GeoTagDateTime { get; set; }

        [DataMember(Order = 23)]
        public decimal? Radius { get; set; }

        [DataMember(Order = 24)]
        public Guid? ModifyWebUserId { get; set; }

        [DataMember(Order = 25)]
        public string ModifyPdaUserId { get; set; }

        /// <summary>
        /// SysStartTime and SysEndTime are non-nullable, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 26)]
        public DateTime SysStartTime { get; set; }

        [DataMember(Order = 27)]
        public DateTime SysEndTime { get; set; }

        [DataMember(Order = 28)]
        public Guid? AssetTypeId { get; set; }

        [DataMember(Order = 29)]
        public DateTime? ServerCreateDate { get; set; }

        [DataMember(Order = 30)]
        public string CustomerName { get; set; }

        [DataMember(Order = 31)]
        public string SiteName { get; set; }

        [DataMember(Order = 32)]
        public string LocationDescription { get; set; }

        [DataMember(Order = 33)]
        public string SubLocationDescription { get; set; }

        [DataMember(Order = 34)]
        public string DepotName { get; set; }

        [DataMember(Order = 35)]
        public string ModelName { get; set; }

        /// <summary>
        /// Non-nullable, so an asset built without a manufacturer carries Guid.Empty here.
        /// </summary>
        [DataMember(Order = 36)]
        public Guid ManufacturerId { get; set; }

        [DataMember(Order = 37)]
        public string ManufacturerName { get; set; }

        [DataMember(Order = 38)]
        public string ModifyPdaUserName { get; set; }

        [DataMember(Order = 39)]
        public string ModifyWebUserName { get; set; }

        [DataMember(Order = 40)]
        public string ThirdPartyId { get; set; }

        /// <summary>
        /// A string, unlike the Guid ids above, so it is compared as text.
        /// </summary>
        [DataMember(Order = 41)]
        public string FormTypeId { get; set; }

        [DataMember(Order = 42)]
        public string FormTypeDescription { get; set; }

        /// <summary>
        /// The initializer runs only on normal construction. DataContractSerializer creates objects
        /// without running initializers, so after deserialization this is null if the element is
        /// absent.
        /// </summary>
        [DataMember(Order = 43)]
        public AxAssetTypeModel AxAssetType { get; set; } = new AxAssetTypeModel();
    }
}
