/*
 * Response wrapper whose only member, protobuf field 1, is the list of DocStoreCategoryModel
 * items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.DocStores;

namespace mellevan.web.shared.contracts.models.DocStores
{
    [DataContract]
    public class DocStoreCategoryResponseModel
    {
        [DataMember(Order = 1)]
        public List<DocStoreCategoryModel> DocStoreCategories { get; set; }
    }
}
