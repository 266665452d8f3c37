/*
 * Response holding the team list as its one member, null unless a sender sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.Teams
{
    [DataContract]
    public class TeamResponseModel
    {
        [DataMember(Order = 1)]
        public List<TeamModel> Teams { get; set; }
    }
}
