/*
 * Pairs a PDA user id, held as a string, with an engineer's Guid id and name at tags 1 to 3.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.PdaUsers
{
    [DataContract]
    public class PdaUserJobModel
    {
        [DataMember(Order = 1)]
        public string PDAUserID { get; set; }

        [DataMember(Order = 2)]
        public Guid EngineerID { get; set; }

        [DataMember(Order = 3)]
        public string EngineerName { get; set; }
    }
}
