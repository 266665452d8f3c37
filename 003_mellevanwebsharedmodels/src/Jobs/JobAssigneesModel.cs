/*
 * Groups a list of engineers and a list of teams into one assignee set; neither list is
 * initialized, so either may be null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
	public class JobAssigneesModel
	{
        [DataMember(Order = 1)]
        public IList<EngineerModel> Engineers { get; set; }
        [DataMember(Order = 2)]
        public IList<TeamModel> Teams { get; set; }
    }
}
