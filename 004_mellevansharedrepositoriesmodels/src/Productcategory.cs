using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    ///<summary>
    ///Contains all categories used for categorising products     
    ///</summary
    [Table(Schema ="dbo", Name="ProductCategory")]
    public class ProductCategory
    {
        ///<summary>
        ///The unique identifier for this product category
        ///</summary>
        [PrimaryKey, NotNull] public Guid ProductCategoryID { get; set; }
        ///<summary>
        ///Human-readable name for this category
        ///</summary>
        [Column, NotNull] public string CategoryName { get; set; }
        ///<summary>
        ///The relative display order of this category
        ///</summary>
        [Column, Nullable] public Int32? DisplayOrder { get; set; }
        #region Associations

        /// <summary>
        /// FK_Product_ProductCategory backreference
        /// </summary>
        [Association(ThisKey="ProductCategoryID", OtherKey="ProductCategoryID", CanBeNull=true)]
        public IEnumerable<Product> Products { get; set; }

        #endregion
    }
}
