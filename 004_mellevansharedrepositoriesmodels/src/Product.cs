using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    ///<summary>
    ///Contains product information.this table is used in conjunction with the customerpricesheetproduct     
    ///table to create a pricesheet, visible to a specific customer. note that the pricesheet table is
    ///not explicitly as it's defined in the CustomerPricesheetProduct
    ///</summary
    [Table(Schema ="dbo", Name="Product")]
    public class Product
    {
        ///<summary>
        ///The unique identifier for this product
        ///</summary>
        [PrimaryKey, NotNull] public Guid ProductID { get; set; }
        ///<summary>
        ///A reference to the category of this product. a category can be created or selected
        ///from at creation of a product.
        ///</summary>
        [Column, Nullable] public Guid? ProductCategoryID { get; set; }
        ///<summary>
        ///A human-readable name for this product
        ///</summary>
        [Column, NotNull] public string ProductName { get; set; }
        ///<summary>
        ///The product code. when the system imports products this identifier is used to update
        ///existing products on successive uploads
        ///</summary>
        [Column, NotNull] public string Code { get; set; }
        ///<summary>
        ///A description for this product
        ///</summary>
        [Column, Nullable] public string Description { get; set; }
        ///<summary>
        ///The default price for this product. if none is set, 0 is assumed
        ///</summary>
        [Column, NotNull] public Double DefaultPrice { get; set; }
        ///<summary>
        ///Whether, on creation of jobs for this product it can be sold as a product.
        ///Note that there are other controls, including permissions which set tehse options
        ///</summary>
        [Column, NotNull] public Boolean AllowSale { get; set; }
        ///<summary>
        ///Whether this product can be returned to the system. a field in the product
        ///configuration may default this value when creating a product.
        ///</summary>
        [Column, NotNull] public Boolean AllowReturn { get; set; }
        ///<summary>
        ///The URL for the thumbnail image. only thumbnailimageurl or thumbnailimage
        ///may be set, not both
        ///</summary>
        [Column, Nullable] public string ThumbnailImageURL { get; set; }
        ///<summary>
        ///The URL for the large image. only linkedimageurl or linkedimage
        ///may be set, not both
        ///</summary>
        [Column, Nullable] public string LargeImageURL { get; set; }
        ///<summary>
        ///A thumbnail image for this product. this can be up to 200px square and can be
        ///either ad-hoc uploaded, selected from the media library, or linked with a URL
        ///</summary>
        [Column, Nullable] public Byte[] ThumbnailImage { get; set; }
        ///<summary>
        ///A larger image for this product that's used in the product detail view.
        ///images should be a maximum of 800px wide/high and can be ad-hoc uploaded
        ///selected from the media library or linked from an external image. In
        ///the user interface, when creating a product, only thumbnailimageURL or thumbnailimage
        ///may be set not both
        ///</summary>
        [Column, Nullable] public Byte[] LargeImage { get; set; }
        ///<summary>
        ///The display name of this products base unit of measure (this), for example pack 
        ///</summary>
        [Column, Nullable] public string UnitOfMeasure { get; set; }
        ///<summary>
        ///The maximum size of a batch. jobs can have their batchsize/number of units orderd
        ///adjusted either up or down by intervals of this value. customers cannot order
        ///a higher number of products than are available in the warehouse.
        ///</summary>
        [Column, NotNull] public Double BatchSize { get; set; }
        ///<summary>
        ///Whether this product is visible to all customers if customerpricesheetproduct entries          
        ///do not exist for this product
        ///</summary>
        [Column, NotNull] public Boolean IsGlobal { get; set; }
        ///<summary>
        ///Whether this product entry is valid. users do not see this when viewing pricesheets,
        ///when this is false, only administrators can view this product
        ///</summary>
        [Column, NotNull] public Boolean Enabled { get; set; }
        ///<summary>
        ///A mechanism for defining the relative order in which a product appears when fetched or computed
        ///from this table. when set, products are displayed in numeric order from low to high
        ///</summary>
        [Column, Nullable] public Int64? DisplayOrder { get; set; }
        ///<summary>
        ///A currency will be selected for each product. this allows for conversion to be done by
        ///the system when fetching product lists. if a currency is defined for a customer
        ///then the values for products will be converted from their source currency
        ///on demand
        ///</summary>
        [Column, Nullable] public Guid? CurrencyID { get; set; }
        ///<summary>
        ///A tax amount that gets automatically applied to jobs when created, sent
        ///for approval, etc
        ///</summary>
        [Column, Nullable] public Double? TaxAmount { get; set; }
        ///<summary>
        ///If set, this product will be disabled on addon devices
        ///</summary>
        [Column, Nullable] public Boolean? DisableAddOnDevice { get; set; }
        ///<summary>
        ///Whether or not this product is available for return when using the
        ///the process returns functionality
        ///</summary>
        [Column, Nullable] public Boolean? CreditReturns { get; set; }

        #region Associations

        /// <summary>
        /// FK_Product_Currency
        /// </summary>
        [Association(ThisKey = "CurrencyID", OtherKey = "CurrencyID", CanBeNull = true)]
        public Currency Currency { get; set; }

        /// <summary>
        /// FK_CustomerPricesheetProduct_Product backreference
        /// </summary>
        [Association(ThisKey="ProductID", OtherKey="ProductID", CanBeNull=true)]
        public IEnumerable<CustomerPricesheetProduct> CustomerPricesheetProducts { get; set; }

        /// <summary>
        /// FK_Customerproducthistoryvalue_Product backreference
        /// </summary>
        [Association(ThisKey="ProductID", OtherKey="ProductID", CanBeNull=true)]
        public IEnumerable<CustomerProductHistoryValue> CustomerProductHistoryValues { get; set; }

        /// <summary>
        /// FK_InvoiceLine_Product backreference
        /// </summary>
        [Association(ThisKey="ProductID", OtherKey="ProductID", CanBeNull=true)]
        public IEnumerable<InvoiceLine> InvoiceLines { get; set; }

        /// <summary>
        /// FK_Jobinvoiceline_Product backreference
        /// </summary>
        [Association(ThisKey="ProductID", OtherKey="ProductID", CanBeNull=true)]
        public IEnumerable<JobInvoiceLine> JobInvoiceLines { get; set; }

        /// <summary>
        /// FK_Joborderline_Product backreference
        /// </summary>
        [Association(ThisKey="ProductID", OtherKey="ProductID", CanBeNull=true)]
        public IEnumerable<JobOrderLine> JobOrderLines { get; set; }

        /// <summary>
        /// FK_Jobreturnline_Product backreference
        /// </summary>
        [Association(ThisKey="ProductID", OtherKey="ProductID", CanBeNull=true)]
        public IEnumerable<JobReturnLine> JobReturnLines { get; set; }

        /// <summary>
        /// FK_Orderline_Product backreference
        /// </summary>
        [Association(ThisKey="ProductID", OtherKey="ProductID", CanBeNull=true)]
        public IEnumerable<OrderLine> OrderLines { get; set; }

        /// <summary>
        /// FK_Product_ProductCategory
        /// </summary>
        [Association(ThisKey = "ProductCategoryID", OtherKey = "ProductCategoryID", CanBeNull = true)]
        public ProductCategory ProductCategory { get; set; }

        /// <summary>
        /// FK_QuoteLine_Product backreference
        /// </summary>
        [Association(ThisKey="ProductID", OtherKey="ProductID", CanBeNull=true)]
        public IEnumerable<QuoteLine> QuoteLines { get; set; }

        /// <summary>
        /// FK_Returnline_Product backreference
        /// </summary>
        [Association(ThisKey="ProductID", OtherKey="ProductID", CanBeNull=true)]
        public IEnumerable<ReturnLine> ReturnLines { get; set; }

        /// <summary>
        /// FK_Siteproducthistoryvalue_Product backreference
        /// </summary>
        [Association(ThisKey="ProductID", OtherKey="ProductID", CanBeNull=true)]
        public IEnumerable<SiteProductHistoryValue> SiteProductHistoryValues { get; set; }

        /// <summary>
        /// FK_Vendorproduct_Product backreference
        /// </summary>
        [Association(ThisKey="ProductID", OtherKey="ProductID", CanBeNull=true)]
        public IEnumerable<VendorProduct> VendorProducts { get; set; }

        #endregion
    }
}
