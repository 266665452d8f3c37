using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    ///<summary>
    ///Contains logic parameters for creating and calculating product history in the
    ///case of complex product usage analytics
    ///</summary
    [Table(Schema ="dbo", Name="ProductHistoryCalculation")]
    public class ProductHistoryCalculation
    {
        ///<summary>
        ///The unique ID for the calculation
        ///</summary>
        [PrimaryKey, NotNull] public Guid CalculationID { get; set; }
        ///<summary>
        ///The customer to which this calulcation belongs
        ///</summary>
        [Column, NotNull] public Guid CustomerID { get; set; }
        ///<summary>
        ///An operator used to generate the product history create operation
        ///valid values are sum, average and count
        ///</summary>
        [Column, NotNull] public string SummaryOperator { get; set; }
        ///<summary>
        ///The number of days used to take the average or sum
        ///</summary>
        [Column, NotNull] public Int32 DaysPrevious { get; set; }
        ///<summary>
        ///If sent, this calculation denotes whether or not the summary should only include units which
        ///were ordered on this weekday previously
        ///</summary>
        [Column, NotNull] public Boolean WeekdaySpecific { get; set; }
        ///<summary>
        ///The name of the database field to perform this calculation on
        ///</summary>
        [Column, Nullable] public string SummaryField { get; set; }
        ///<summary>
        ///Whether the calculation applies to site orders
        ///</summary>
        [Column, NotNull] public Boolean CalculateForSite { get; set; }

        #region Associations

        /// <summary>
        /// FK__ProductHi__Custo__0B47A151
        /// </summary>
        [Association(ThisKey = "CustomerID", OtherKey = "CustomerID", CanBeNull = false)]
        public Customer Customer { get; set; }

        /// <summary>
        /// FK_Customerproducthistoryvalue_Producthistorycalculation backreference
        /// </summary>
        [Association(ThisKey="CalculationID", OtherKey="CalculationID", CanBeNull=true)]
        public IEnumerable<CustomerProductHistoryValue> CustomerProductHistoryValues { get; set; }

        /// <summary>
        /// FK_Siteproducthistoryvalue_Producthistorycalculation backreference
        /// </summary>
        [Association(ThisKey="CalculationID", OtherKey="CalculationID", CanBeNull=true)]
        public IEnumerable<SiteProductHistoryValue> SiteProductHistoryValues { get; set; }

        #endregion
    }
}
