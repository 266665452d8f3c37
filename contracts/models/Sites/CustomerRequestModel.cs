using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Sites
{
    /// <summary>
    /// Kept in the Sites namespace: CustomerService imports only contracts.models.Sites, and CustomerServiceClient imports both.
    /// </summary>
    [DataContract]
    public class CustomerRequestModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }

        [DataMember(Order = 2)]
        public Guid? CustomerId { get; set; }
    }
}
