/*
 * Models a job task and the assets, parts and forms beneath it as a tree: JobTaskModel lists
 * JobTaskAssetModel entries in JobAssets, and each asset lists JobTaskAssetPartModel and
 * JobTaskAssetFormModel entries. Children also hold their parent's id, as JobTaskId or
 * JobTaskAssetId, and the form model holds a reference back to its asset in AxJobTaskAsset.
 * Collections are IEnumerable with no initializer, so they are null unless assigned. Location is
 * kept both as a PositionModel and as separate latitude, longitude and radius values.
 */
using Newtonsoft.Json;
using mellevan.web.shared.models.Attributes;
using mellevan.web.shared.models.SqlGeography;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract()]
    public class JobTaskAssetFormModel
    {
        [DataMember(Order = 1)]
        public Guid JobTaskAssetFormId { get; set; }
        [DataMember(Order = 2)]
        public Guid JobTaskAssetId { get; set; }
        [DataMember(Order = 3)]
        public Guid FormId { get; set; }
        [DataMember(Order = 4)]
        public Guid? AuditId { get; set; }
        [DataMember(Order = 5)]
        public bool Required { get; set; }
        /// <summary>
        /// AxJobTaskAsset points up to the owning asset, while that asset's JobTaskAssetForms
        /// points down to this form; filling in both sides forms a cycle in the object graph, and
        /// neither DataContract here sets IsReference.
        /// </summary>
        [DataMember(Order = 6)]
        [JsonPatchOperationIgnore]
        public JobTaskAssetModel AxJobTaskAsset { get; set; }
        [DataMember(Order = 7)]
        [JsonPatchOperationIgnore]
        public string FormDescription { get; set; }
        [DataMember(Order = 8)]
        [JsonPatchOperationIgnore]
        public mellevan.web.shared.models.QxForms.QxFormModel QxForm { get; set; }
    }

    [DataContract()]
    public class JobTaskAssetModel
    {
        [DataMember(Order = 1)]
        public Guid JobTaskAssetId { get; set; }
        [DataMember(Order = 2)]
        public Guid JobTaskId { get; set; }
        [DataMember(Order = 3)]
        public Guid AssetId { get; set; }
        /// <summary>
        /// AssetStatusId is an int while the part status ids are Guids, so the two status kinds are
        /// keyed differently.
        /// </summary>
        [DataMember(Order = 4)]
        public int AssetStatusId { get; set; }
        [DataMember(Order = 5)]
        public string Notes { get; set; }
        [DataMember(Order = 6)]
        public bool? Enabled { get; set; }
        [DataMember(Order = 7)]
        [JsonPatchOperationIgnore]
        public string AssetStatusDescription { get; set; }
        /// <summary>
        /// AxAsset is the full asset model and is marked JsonPatchOperationIgnore like the
        /// descriptive strings, while AssetId carries the link.
        /// </summary>
        [DataMember(Order = 8)]
        [JsonPatchOperationIgnore]
        public mellevan.web.shared.models.AxAssets.AxAssetModel AxAsset { get; set; }
        /// <summary>
        /// Among the members holding nested models, only these two child collections lack
        /// JsonPatchOperationIgnore, so they are not excluded the way AxAsset is.
        /// </summary>
        [DataMember(Order = 9)]
        public IEnumerable<JobTaskAssetPartModel> JobTaskAssetParts { get; set; }
        [DataMember(Order = 10)]
        public IEnumerable<JobTaskAssetFormModel> JobTaskAssetForms { get; set; }
    }

    [DataContract()]
    public class JobTaskAssetPartModel
    {
        /// <summary>
        /// The key is named AssetPartId rather than after the class, so code that maps members by
        /// name must use it as written.
        /// </summary>
        [DataMember(Order = 1)]
        public Guid AssetPartId { get; set; }
        [DataMember(Order = 2)]
        public Guid JobTaskAssetId { get; set; }
        [DataMember(Order = 3)]
        public Guid? PartId { get; set; }
        [DataMember(Order = 4)]
        public int? Quantity { get; set; }
        [DataMember(Order = 5)]
        public decimal? TradeCost { get; set; }
        [DataMember(Order = 6)]
        public decimal? CustomerCost { get; set; }
        [DataMember(Order = 7)]
        public string SerialNumber { get; set; }
        [DataMember(Order = 8)]
        public string Notes { get; set; }
        [DataMember(Order = 9)]
        public Guid? PartStatusId { get; set; }
        [DataMember(Order = 10)]
        public bool? PartFitted { get; set; }
        [DataMember(Order = 11)]
        public Guid? PartAddReasonId { get; set; }
        [DataMember(Order = 12)]
        public bool? Enabled { get; set; }
        [DataMember(Order = 13)]
        [JsonPatchOperationIgnore]
        public string PartName { get; set; }
        [DataMember(Order = 14)]
        [JsonPatchOperationIgnore]
        public string PartDescription { get; set; }
        [DataMember(Order = 15)]
        [JsonPatchOperationIgnore]
        public string PartStatusDescription { get; set; }
        [DataMember(Order = 16)]
        [JsonPatchOperationIgnore]
        public string PartReasonDescription { get; set; }
    }

    [DataContract()]
    public class JobTaskModel
    {
        [DataMember(Order = 1)]
        public Guid JobTaskId { get; set; }
        [DataMember(Order = 2)]
        public string Description { get; set; }
        [DataMember(Order = 3)]
        public int? Quantity { get; set; }
        [DataMember(Order = 4)]
        public string SelectedAnswer { get; set; }
        [DataMember(Order = 5)]
        public Guid? TaskCategoryId { get; set; }
        [DataMember(Order = 6)]
        public Guid? JobId { get; set; }
        [DataMember(Order = 7)]
        public Guid? QuestionTypeId { get; set; }
        [DataMember(Order = 8)]
        public int? TaskOrder { get; set; }
        [DataMember(Order = 9)]
        public string BlobUri { get; set; }
        [DataMember(Order = 10)]
        public bool? Enabled { get; set; }
        [DataMember(Order = 11)]
        public string TreePath { get; set; }
        /// <summary>
        /// Position and the Latitude and Longitude pair are independent members, and nothing here
        /// keeps them in step, so a writer has to set both if readers use both.
        /// </summary>
        [DataMember(Order = 12)]
        public PositionModel Position { get; set; }
        [DataMember(Order = 13)]
        public double? Latitude { get; set; }
        [DataMember(Order = 14)]
        public double? Longitude { get; set; }
        [DataMember(Order = 15)]
        public decimal? Radius { get; set; }
        [DataMember(Order = 16)]
        public DateTime? GeoTagDateTime { get; set; }
        [DataMember(Order = 17)]
        [JsonPatchOperationIgnore]
        public string QuestionTypeName { get; set; }
        [DataMember(Order = 18)]
        [JsonPatchOperationIgnore]
        public string TaskCategoryDescription { get; set; }
        [DataMember(Order = 19)]
        public IEnumerable<JobTaskAssetModel> JobAssets { get; set; }
    }
}
