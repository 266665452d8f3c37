/*
 * Holds one stored value for a Selrerio definition on a job: the data row id, the definition id,
 * the job id, the current value and the definition name.
 */
using mellevan.web.shared.models.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs {

    [DataContract]
    public class SelrerioDefDataModel {
        [DataMember(Order = 1)]
        public Guid SelrerioDefDataId { get; set; }

        [DataMember(Order = 2)]
        public Guid SelrerioDefId { get; set; }

        [DataMember(Order = 3)]
        public Guid JobId { get; set; }

        /// <summary>
        /// CurrentValue is plain text, and this model does no parsing or type checking on it.
        /// </summary>
        [DataMember(Order = 4)]
        public string CurrentValue { get; set; }

        /// <summary>
        /// SelrerioDefName still serializes, but JsonPatchOperationIgnore marks it as excluded from
        /// JSON patch operations.
        /// </summary>
        [DataMember(Order = 5), JsonPatchOperationIgnore]
        public string SelrerioDefName { get; set; }

    }
}
