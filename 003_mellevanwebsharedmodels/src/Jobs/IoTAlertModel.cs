/*
 * Records an alert raised from a device reading, optionally linked to a job. It holds the device,
 * the time, the alert type, the current value and the target the value was checked against.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class IoTAlertModel
    {
        [DataMember(Order = 1)]
        public Guid AlertId { get; set; }
        [DataMember(Order = 2)]
        public Guid? JobId { get; set; }
        [DataMember(Order = 3)]
        public string DeviceId { get; set; }
        [DataMember(Order = 4)]
        public string DeviceName { get; set; }
        [DataMember(Order = 5)]
        public DateTime TimeStamp { get; set; }
        [DataMember(Order = 6)]
        public string Type { get; set; }
        [DataMember(Order = 7)]
        public decimal CurrentValue { get; set; }
        [DataMember(Order = 8)]
        public string TargetOperator { get; set; }
        [DataMember(Order = 9)]
        public decimal TargetPeriodDuration { get; set; }
        /// <summary>
        /// TargetValue1 is always present, while TargetValue2 is nullable, so a target may use one
        /// value or two; TargetSummary and TargetPeriod give the target as text.
        /// </summary>
        [DataMember(Order = 10)]
        public decimal TargetValue1 { get; set; }
        [DataMember(Order = 11)]
        public decimal? TargetValue2 { get; set; }
        [DataMember(Order = 12)]
        public string TargetSummary { get; set; }
        [DataMember(Order = 13)]
        public string TargetPeriod { get; set; }
    }
}
