/*
 * Defines a timesheet type by Guid id and description. Enabled is a plain bool, so it reads as
 * false when missing from incoming data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs {

    [DataContract]
    public class TimesheetTypeModel {
        [DataMember(Order = 1)]
        public Guid TimesheetTypeId { get; set; }

        [DataMember(Order = 2)]
        public string TypeDescription { get; set; }

        [DataMember(Order = 3)]
        public bool Enabled { get; set; }
    }
}
