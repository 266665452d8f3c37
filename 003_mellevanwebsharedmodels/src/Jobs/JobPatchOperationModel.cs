/*
 * Groups change operations for one job and its related collections into a single payload: one
 * EntityOperationModel for the job itself and a list of them for each related kind, from credits
 * through task asset forms. Property names are camelCase, and because no DataMember sets a Name
 * they serialize exactly as written. Every list is created empty at construction, so code building
 * a payload can Add to them without null checks.
 */
using Newtonsoft.Json;
using mellevan.web.shared.models.Attributes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.JsonPatchDocument;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract()]
    public class JobPatchOperationModel
    {
        /// <summary>
        /// jobId is nullable, so a payload may carry no job id; phantomId is a separate string
        /// member beside it.
        /// </summary>
        [DataMember(Order = 1)]
        public Guid? jobId { get; set; }
        [DataMember(Order = 2)]
        public string phantomId { get; set; }
        /// <summary>
        /// Json.NET runs the default constructor, so members absent from the JSON keep these
        /// initialized empty instances; DataContractSerializer does not run constructors, so with
        /// that serializer an absent member is null.
        /// </summary>
        [DataMember(Order = 3)]
        public EntityOperationModel job { get; set; } = new EntityOperationModel();
        [DataMember(Order = 4)]
        public List<EntityOperationModel> credits { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 5)]
        public List<EntityOperationModel> entityDocStores { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 6)]
        public List<EntityOperationModel> jobContacts { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 7)]
        public List<EntityOperationModel> jobExpenses { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 8)]
        public List<EntityOperationModel> jobInvoiceLines { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 9)]
        public List<EntityOperationModel> jobForms { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 10)]
        public List<EntityOperationModel> jobMetaData { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 11)]
        public List<EntityOperationModel> jobNotes { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 12)]
        public List<EntityOperationModel> jobOrderLines { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 13)]
        public List<EntityOperationModel> jobParts { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 14)]
        public List<EntityOperationModel> jobPhotos { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 15)]
        public List<EntityOperationModel> jobReturnLines { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 16)]
        public List<EntityOperationModel> jobTasks { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 17)]
        public List<EntityOperationModel> selrerioDefDatas { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 18)]
        public List<EntityOperationModel> payments { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 19)]
        public List<EntityOperationModel> referentialDataLinkChilds { get; set; } = new List<EntityOperationModel>();
        /// <summary>
        /// The serialized name is taken verbatim from the property, so this member is emitted with
        /// a leading capital, unlike the members around it.
        /// </summary>
        [DataMember(Order = 20)]
        public List<EntityOperationModel> ReferentialDataLinkParents { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 21)]
        public List<EntityOperationModel> followUpActions { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 22)]
        public List<EntityOperationModel> followUpActionStateEvents { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 23)]
        public List<EntityOperationModel> ioTAlerts { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 24)]
        public List<EntityOperationModel> jobEngineers { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 25)]
        public List<EntityOperationModel> jobTimeSheets { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 26)]
        public List<EntityOperationModel> jobAssets { get; set; } = new List<EntityOperationModel>();
        [DataMember(Order = 27)]
        public List<EntityOperationModel> jobTaskAssetParts { get; set; } = new List<EntityOperationModel>();
        /// <summary>
        /// A new collection goes after this one with the next Order value, 29, which leaves the
        /// positions of existing members unchanged.
        /// </summary>
        [DataMember(Order = 28)]
        public List<EntityOperationModel> jobTaskAssetForms { get; set; } = new List<EntityOperationModel>();
    }
}
