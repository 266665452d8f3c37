/*
 * Job query filter made of a web user id, a start and end date range, a batch number, a recurring
 * flag, client PO and reference strings, and engineer and team id lists. Each field is matched by
 * its Order tag, so renumbering breaks existing callers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Jobs
{
    [DataContract]
    public class JobRequestModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }

        [DataMember(Order = 2)]
        public DateTime StartDate { get; set; }

        [DataMember(Order = 3)]
        public DateTime EndDate { get; set; }

        [DataMember(Order = 4)]
        public int BatchNumber { get; set; }

        [DataMember(Order = 5)]
        public bool IncludeRecurring { get; set; }

        [DataMember(Order = 6)]
        public string ClientPO { get; set; }

        [DataMember(Order = 7)]
        public string ClientRefNo { get; set; }

        /// <summary>
        /// Protobuf does not write empty lists, so after transport an empty selection and a null
        /// one cannot be told apart.
        /// </summary>
        [DataMember(Order = 8)]
        public List<Guid> SelectedEngineerIds { get; set; }

        [DataMember(Order = 9)]
        public List<Guid> SelectedTeamIds { get; set; }
    }
}
