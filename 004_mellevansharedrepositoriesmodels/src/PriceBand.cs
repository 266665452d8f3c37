using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    ///<summary>
    ///Contains pricing bands and payment limits for the service         
    ///</summary
    [Table(Schema ="dbo", Name="PriceBand")]
    public class PriceBand
    {
        ///<summary>
        ///The unique identifier for this PriceBand
        ///</summary>
        [PrimaryKey, NotNull] public Guid PriceBandID { get; set; }
        ///<summary>
        ///The maximum number of mobile users for this tier
        ///</summary>
        [Column, Nullable] public Int32? MaxMobileUsers { get; set; }
        ///<summary>
        ///The maximum number of web users for this tier
        ///</summary>
        [Column, Nullable] public Int32? MaxWebUsers { get; set; }
        ///<summary>
        ///The amount charged per mobile user if the system uses per-user pricing for mobile users
        ///</summary>
        [Column, Nullable] public Double? MobileUserPrice { get; set; }
        ///<summary>
        ///The amount charged per Web user if the system uses per-user pricing for Web users
        ///</summary>
        [Column, Nullable] public Double? WebUserPrice { get; set; }
        ///<summary>
        ///The total amount if the system uses per-site licensing
        ///</summary>
        [Column, Nullable] public Double? SiteLicencePrice { get; set; }
        ///<summary>
        ///The number of months that must be paid for as a minimum
        ///</summary>
        [Column, Nullable] public Int32? ContractTerm { get; set; }
        ///<summary>
        ///The way in which customers pay
        ///</summary>
        [Column, Nullable] public string PaymentFrequency { get; set; }
    }
}
