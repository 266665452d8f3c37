/*
 * Holds the client reference and client PO strings for a job clone as an ordered data contract.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.Jobs
{
    [DataContract]
    public class CloneJobGeneratedDataModel
    {
        [DataMember(Order = 1)]
        public string ClientRefNo { get; set; }
		[DataMember(Order = 2)]
		public string ClientPO { get; set; }
	}
}
