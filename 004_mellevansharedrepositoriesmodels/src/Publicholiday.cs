using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    ///<summary>
    ///Contains a list of public holidays
    ///</summary
    [Table(Schema ="dbo", Name="PublicHoliday")]
    public class PublicHoliday
    {
        ///<summary>
        ///Unique identifier for this entry.
        ///</summary>
        [PrimaryKey, NotNull] public Guid PublicHolidayID { get; set; }
        ///<summary>
        ///Date and time from which this holiday is valid
        ///</summary>
        [Column, NotNull] public DateTime StartDateTime { get; set; }
        ///<summary>
        ///Date and time at which this holiday is invalid
        ///</summary>
        [Column, NotNull] public DateTime EndDateTime { get; set; }
        ///<summary>
        ///Descriptive text for this holiday period
        ///</summary>
        [Column, NotNull] public string Description { get; set; }
    }
}
