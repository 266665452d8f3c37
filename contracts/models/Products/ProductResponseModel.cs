/*
 * Response carrying the product list as its one member; it has no default, so it is null unless
 * set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Products;

namespace mellevan.web.shared.contracts.models.Products
{
    [DataContract]
    public class ProductResponseModel
    {
        [DataMember(Order = 1)]
        public List<ProductModel> Products { get; set; }
    }
}
