/*
 * Carries one part status across a data contract. It holds a Guid key, a description and two
 * nullable flags, so a flag that was never supplied stays null instead of reading as false.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.PartStatuses
{
    /// <summary>
    /// A model for retrieving and assigning partStatuses
    /// </summary>
    [DataContract]
    public class PartStatusModel 
    {
        #region Properties

        [DataMember(Order = 1)]
        public Guid PartStatusId { get; set; }

        [DataMember(Order = 2)]
        public string Description { get; set; }

        [DataMember(Order = 3)]
        public bool? RequiresCorrectiveAction { get; set; }

        [DataMember(Order = 4)]
        public bool? Enabled { get; set; }

        #endregion

        #region Constructor
        #endregion

     }
}
