/*
 * Describes a part for data-contract serialization: its id, number, name and description, trade
 * and customer costs, optional model and subcategory ids, status flags, and display names for its
 * model, manufacturer, category and subcategory.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.AxParts
{
    [DataContract]
    public class AxPartModel
    {
        [DataMember(Order = 1)]
        public Guid PartId { get; set; }

        [DataMember(Order = 2)]
        public string PartNumber { get; set; }

        [DataMember(Order = 3)]
        public string PartName { get; set; }

        [DataMember(Order = 4)]
        public string PartDescription { get; set; }

        /// <summary>
        /// Both costs are nullable decimals, so a part without a price carries null rather than 0.
        /// </summary>
        [DataMember(Order = 5)]
        public decimal? TradeCost { get; set; }

        [DataMember(Order = 6)]
        public decimal? CustomerCost { get; set; }

        [DataMember(Order = 7)]
        public Guid? ModelId { get; set; }

        [DataMember(Order = 8)]
        public Guid? PartSubCategoryId { get; set; }

        /// <summary>
        /// Enabled is a plain bool that defaults to false, while the flags after it are bool? and
        /// can also be null.
        /// </summary>
        [DataMember(Order = 9)]
        public bool Enabled { get; set; }

        [DataMember(Order = 10)]
        public bool? IsFavourite { get; set; }

        [DataMember(Order = 11)]
        public bool? SerialNumberRequired { get; set; }


        [DataMember(Order = 12)]
        public bool? IsDefault { get; set; }

        [DataMember(Order = 13)]
        public string ModelName { get; set; }

        [DataMember(Order = 14)]
        public string ManufacturerName { get; set; }

        [DataMember(Order = 15)]
        public string PartCategoryName { get; set; }

        [DataMember(Order = 16)]
        public string PartSubCategoryName { get; set; }
    }
}
