using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    ///<summary>
    ///Contains the configuration for a user and how, as a vendor they're allowed
    ///to use the product request section of mellevan     
    ///</summary
    [Table(Schema ="dbo", Name="ProductVendorConfig")]
    public class ProductVendorConfig
    {
        ///<summary>
        ///The unique identifier for this product vendor config entry
        ///</summary>
        [PrimaryKey, NotNull] public Guid ProductVendorConfigID { get; set; }
        ///<summary>
        ///The human-readable label for this configuration
        ///</summary>
        [Column, NotNull] public string Description { get; set; }
        ///<summary>
        ///Whether or not this vendor can use the product request system
        ///</summary>
        [Column, NotNull] public Boolean Enabled { get; set; }
        ///<summary>
        ///Whether this configuration will be applied by default if one
        ///isn't selected for a user
        ///</summary>
        [Column, NotNull] public Boolean IsDefault { get; set; }
        ///<summary>
        ///Whether or not vendor users should see products in the vendor
        ///product request system
        ///</summary>
        [Column, NotNull] public Boolean VendorCanRead { get; set; }
        ///<summary>
        ///Whether or not vendors are allowed to create products
        ///</summary>
        [Column, NotNull] public Boolean VendorCanCreate { get; set; }
        ///<summary>
        ///Whether or not vendors are allowed to update products
        ///</summary>
        [Column, NotNull] public Boolean VendorCanUpdate { get; set; }
        ///<summary>
        ///Whether or not vendors are allowed to disable products
        ///</summary>
        [Column, NotNull] public Boolean VendorCanDisable { get; set; }

        #region Associations

        /// <summary>
        /// FK_Webuserprofile_Productvendorconfig backreference
        /// </summary>
        [Association(ThisKey="ProductVendorConfigID", OtherKey="ProductVendorConfigID", CanBeNull=true)]
        public IEnumerable<WebUserProfile> WebUserProfiles { get; set; }

        #endregion
    }
}
