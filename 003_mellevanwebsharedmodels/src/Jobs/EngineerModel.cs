/*
 * Describes an engineer for job assignment and planning: identity, name, mobile number, activity
 * and visibility flags, type, custom text, rate category, team memberships and a planner sort
 * position.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class EngineerModel
    {
        [DataMember(Order = 1)]
        public Guid EngineerId { get; set; }
        [DataMember(Order = 2)]
        public string EngineerName { get; set; }
        /// <summary>
        /// IsSubContractor is nullable, while Active and the other flags are plain bools, so only
        /// this flag can be left unset.
        /// </summary>
        [DataMember(Order = 3)]
        public bool? IsSubContractor { get; set; }
        [DataMember(Order = 4)]
        public string MobileNo { get; set; }
        [DataMember(Order = 5)]
        public bool Active { get; set; }
        [DataMember(Order = 6)]
        public bool IsTalrotroFMUser { get; set; }
        [DataMember(Order = 7)]
        public bool VisibleOnCreateJob { get; set; }
        [DataMember(Order = 8)]
        public string Type { get; set; }
        [DataMember(Order = 9)]
		public string Custom { get; set; }
        [DataMember(Order = 10)]
        public Guid? RateCategoryId { get; set; }
        /// <summary>
        /// TeamEngineers has no initializer, so it stays null unless it is set.
        /// </summary>
        [DataMember(Order = 11)]
        public IList<TeamEngineerModel> TeamEngineers { get; set; }
        [DataMember(Order = 12)]
        public int PlannerSortOrder { get; set; }
    }
}
