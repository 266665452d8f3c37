/*
 * Names a colour and gives optional red, green and blue components as nullable ints. This model
 * enforces no range on the components.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs {

    [DataContract]
    public class QxColourModel {
        [DataMember(Order = 1)]
        public Guid ColourId { get; set; }

        [DataMember(Order = 2)]
        public string ColourName { get; set; }

        [DataMember(Order = 3)]
        public int? Red { get; set; }

        [DataMember(Order = 4)]
        public int? Green { get; set; }

        [DataMember(Order = 5)]
        public int? Blue { get; set; }
    }
}
