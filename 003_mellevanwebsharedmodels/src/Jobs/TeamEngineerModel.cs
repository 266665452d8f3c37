/*
 * Links one engineer to one team through its own link id. All three ids are plain Guids, so none
 * can be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs {

    [DataContract]
    public class TeamEngineerModel {

        [DataMember(Order = 1)]
        public Guid TeamEngineerId { get; set; }

        [DataMember(Order = 2)]
        public Guid EngineerId { get; set; }

        [DataMember(Order = 3)]
        public Guid TeamId { get; set; }
   }
}
