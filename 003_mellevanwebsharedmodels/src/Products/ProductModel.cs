/*
 * Carries one product as a data contract: identity and optional category, name, code and text,
 * pricing and batch size, sale and return flags, image URLs, display order, currency and tax. The
 * DataMember Order values 1 to 19 set the element order when serialized, so a new member takes the
 * next number.
 */
using System;
using System.Runtime.Serialization;


namespace mellevan.web.shared.models.Products
{
    /// <summary>
    /// A model for retrieving and assigning products
    /// </summary>
    [DataContract]
    public class ProductModel 
    {

        #region Properties

        [DataMember(Order = 1)]
        public Guid ProductId { get; set; }

        /// <summary>
        /// Nullable, so a product may belong to no category.
        /// </summary>
        [DataMember(Order = 2)]
        public Guid? ProductCategoryId { get; set; }

        [DataMember(Order = 3)]
        public string ProductName { get; set; }

        [DataMember(Order = 4)]
        public string Code { get; set; }

        [DataMember(Order = 5)]
        public string Description { get; set; }

        /// <summary>
        /// Stored as a double, so money values carry binary rounding. For instance, 0.1 plus 0.2
        /// gives 0.30000000000000004 rather than exactly 0.3.
        /// </summary>
        [DataMember(Order = 6)]
        public double DefaultPrice { get; set; }

        [DataMember(Order = 7)]
        public bool AllowSale { get; set; }

        [DataMember(Order = 8)]
        public bool AllowReturn { get; set; }

        [DataMember(Order = 9)]
        public string ThumbnailImageUrl { get; set; }

        [DataMember(Order = 10)]
        public string LargeImageUrl { get; set; }

        [DataMember(Order = 11)]
        public string UnitOfMeasure { get; set; }

        [DataMember(Order = 12)]
        public double BatchSize { get; set; }

        [DataMember(Order = 13)]
        public bool IsGlobal { get; set; }

        [DataMember(Order = 14)]
        public bool Enabled { get; set; }

        [DataMember(Order = 15)]
        public long? DisplayOrder { get; set; }

        /// <summary>
        /// CurrencyId and TaxAmount below are nullable, so null records that no value was supplied,
        /// which differs from a tax amount of zero.
        /// </summary>
        [DataMember(Order = 16)]
        public Guid? CurrencyId { get; set; }

        [DataMember(Order = 17)]
        public double? TaxAmount { get; set; }

        [DataMember(Order = 18)]
        public bool? DisableAddOnDevice { get; set; }

        [DataMember(Order = 19)]
        public bool? CreditReturns { get; set; }
        #endregion

        }
}
