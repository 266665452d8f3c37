/*
 * Describes a team with its name, code, planner sort order and team-engineer links.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs {

    [DataContract]
    public class TeamModel {
        [DataMember(Order = 1)]
        public Guid TeamId { get; set; }

        [DataMember(Order = 2)]
        public string TeamName { get; set; }

        [DataMember(Order = 3)]
        public string Code { get; set; }

        /// <summary>
        /// PlannerSortOrder is a plain int that defaults to 0, and this model does nothing to
        /// separate equal values.
        /// </summary>
        [DataMember(Order = 4)]
        public int PlannerSortOrder { get; set; }

        /// <summary>
        /// The list of links is null unless assigned.
        /// </summary>
        [DataMember(Order = 5)]
        public IList<TeamEngineerModel> TeamEngineers { get; set; }

    }
}
