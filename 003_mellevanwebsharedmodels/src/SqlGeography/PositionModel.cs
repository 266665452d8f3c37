/*
 * Data contract for a point position. All four values are nullable doubles, so each one can be
 * missing on its own, independently of the others.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.SqlGeography
{
    [DataContract]
    public class PositionModel
    {
        [DataMember(Order = 1)]
        public double? Latitude { get; set; }

        [DataMember(Order = 2)]
        public double? Longitude { get; set; }

        [DataMember(Order = 3)]
        public double? Measure { get; set; }

        [DataMember(Order = 4)]
        public double? Elevation { get; set; }
    }
}
