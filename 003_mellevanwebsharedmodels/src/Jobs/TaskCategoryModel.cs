/*
 * Pairs a task category's Guid id with its description as a two-member data contract, in that
 * order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs {

    [DataContract]
    public class TaskCategoryModel {
        [DataMember(Order = 1)]
        public Guid TaskCategoryId { get; set; }

        [DataMember(Order = 2)]
        public string TaskCategoryDescription { get; set; }

    }
}
