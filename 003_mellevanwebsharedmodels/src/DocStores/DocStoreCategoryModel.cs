/*
 * Carries one document store category as a single serialized string member.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.DocStores {

    [DataContract]
    public class DocStoreCategoryModel {
        [DataMember(Order = 1)]
        public string DocStoreCategory { get; set; }

    }
}
