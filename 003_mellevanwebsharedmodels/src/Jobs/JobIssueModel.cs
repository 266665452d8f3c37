/*
 * Names one issue within a job category and flags whether it is enabled; no member is nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using mellevan.web.shared.models.Attributes;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class JobIssueModel
    {
        [DataMember(Order = 1)]
        public System.Guid JobIssueId { get; set; }

        [DataMember(Order = 2)]
        public System.Guid JobCategoryId { get; set; }

        [DataMember(Order = 3)]
        public string IssueName { get; set; }

        /// <summary>
        /// Enabled is a plain bool, so a new instance starts as false.
        /// </summary>
        [DataMember(Order = 4)]
        public bool Enabled { get; set; }
    }
}
