/*
 * Returns two string values, ClientRefNo and ClientPO, generated for a new job.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs {
    [DataContract]
    public class NewJobGeneratedDataModel {

        [DataMember(Order = 1)]
        public string ClientRefNo { get; set; }

        [DataMember(Order = 2)]
        public string ClientPO { get; set; }
    }
}
