using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    ///<summary>
    ///Contains longitude and latitude information for UK postcodes
    ///</summary
    [Table(Schema ="dbo", Name="PostCodeLatLng")]
    public class PostCodeLatLng
    {
        ///<summary>
        ///Unique identifier for this object
        ///</summary>
        [PrimaryKey, Identity]
        [Column(Name="id")]
        public int Id { get; set; }

        ///<summary>
        ///The postcode for which long/lat information is available
        ///</summary>
        [Column, NotNull] public string PostCode { get; set; }
        ///<summary>
        ///The latitude
        ///</summary>
        [Column, NotNull] public Decimal Latitude { get; set; }
        ///<summary>
        ///The longitude
        ///</summary>
        [Column, NotNull] public Decimal Longitude { get; set; }

    }
}
