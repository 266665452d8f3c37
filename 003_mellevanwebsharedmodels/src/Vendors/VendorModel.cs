/*
 * Two data contracts for vendors. VendorModel describes a vendor itself. VendorProductModel links
 * a vendor to a product, with optional customer and site ids, the link's cost, price and tax
 * values, and a copy of the vendor's details. The vendor fields repeated in VendorProductModel
 * take different Order numbers and in places different names: Code becomes VendorCode and
 * Description becomes VendorDescription. So any mapping between the two goes by property, not by
 * position. In each class the Order numbers run without gaps.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Vendors
{
    [DataContract]
    public class VendorModel
    {
        [DataMember(Order = 1)]
        public Guid VendorId { get; set; }

        [DataMember(Order = 2)]
        public string VendorName { get; set; }

        [DataMember(Order = 3)]
        public string Code { get; set; }

        [DataMember(Order = 4)]
        public string Description { get; set; }

        /// <summary>
        /// VendorTypeId and VendorStatusId are non-nullable Guids, so an unset one is Guid.Empty.
        /// Their text forms come at Order 18 and 19.
        /// </summary>
        [DataMember(Order = 5)]
        public Guid VendorTypeId { get; set; }

        [DataMember(Order = 6)]
        public Guid VendorStatusId { get; set; }

        [DataMember(Order = 7)]
        public bool Enabled { get; set; }

        [DataMember(Order = 8)]
        public string AddressLine1 { get; set; }

        [DataMember(Order = 9)]
        public string AddressLine2 { get; set; }

        [DataMember(Order = 10)]
        public string AddressLine3 { get; set; }

        [DataMember(Order = 11)]
        public string PostCode { get; set; }

        [DataMember(Order = 12)]
        public string ContactName { get; set; }

        [DataMember(Order = 13)]
        public string ContactTel { get; set; }

        [DataMember(Order = 14)]
        public string ContactEmail { get; set; }

        /// <summary>
        /// PaymentTerms, CompanyNumber and VatNumber exist only on VendorModel; VendorProductModel
        /// does not repeat them, nor Enabled.
        /// </summary>
        [DataMember(Order = 15)]
        public string PaymentTerms { get; set; }

        [DataMember(Order = 16)]
        public string CompanyNumber { get; set; }

        [DataMember(Order = 17)]
        public string VatNumber { get; set; }

        [DataMember(Order = 18)]
        public string VendorTypeName { get; set; }

        [DataMember(Order = 19)]
        public string VendorStatusDescription { get; set; }
    }

    /// <summary>
    /// VendorId and ProductId are non-nullable Guids, while CustomerId and SiteId are nullable. A
    /// link can therefore exist without a customer, without a site, or without both.
    /// </summary>
    [DataContract]
    public class VendorProductModel
    {
        [DataMember(Order = 1)]
        public Guid VendorProductId { get; set; }

        [DataMember(Order = 2)]
        public Guid VendorId { get; set; }

        [DataMember(Order = 3)]
        public Guid ProductId { get; set; }

        [DataMember(Order = 4)]
        public Guid? CustomerId { get; set; }

        [DataMember(Order = 5)]
        public Guid? SiteId { get; set; }

        [DataMember(Order = 6)]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Cost, price and tax are nullable doubles, so a missing amount is null. Being binary
        /// floating point, sums of them can show rounding error.
        /// </summary>
        [DataMember(Order = 7)]
        public double? VendorCost { get; set; }

        [DataMember(Order = 8)]
        public double? VendorPrice { get; set; }

        [DataMember(Order = 9)]
        public double? VendorTaxAmount { get; set; }

        [DataMember(Order = 10)]
        public string VendorName { get; set; }

        [DataMember(Order = 11)]
        public string VendorCode { get; set; }

        [DataMember(Order = 12)]
        public string VendorDescription { get; set; }

        [DataMember(Order = 13)]
        public string AddressLine1 { get; set; }

        [DataMember(Order = 14)]
        public string AddressLine2 { get; set; }

        [DataMember(Order = 15)]
        public string AddressLine3 { get; set; }

        [DataMember(Order = 16)]
        public string PostCode { get; set; }

        [DataMember(Order = 17)]
        public string ContactName { get; set; }

        [DataMember(Order = 18)]
        public string ContactTel { get; set; }

        [DataMember(Order = 19)]
        public string ContactEmail { get; set; }

        [DataMember(Order = 20)]
        public Guid VendorTypeId { get; set; }

        [DataMember(Order = 21)]
        public Guid VendorStatusId { get; set; }

        [DataMember(Order = 22)]
        public string VendorTypeName { get; set; }

        [DataMember(Order = 23)]
        public string VendorStatusDescription { get; set; }
    }
}
