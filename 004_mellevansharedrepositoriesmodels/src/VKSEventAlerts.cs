/*
 * Maps each row of the dbo.v_KSEvent_Alerts view to a VKSEventAlerts object keyed by AlertID, with
 * the job and engineer details as strings.
 */
using LinqToDB.Mapping;
using System;

namespace mellevan.shared.repositories.models
{
    [Table(Schema = "dbo", Name = "v_KSEvent_Alerts", IsView = true)]
    public class VKSEventAlerts
    {
        #region Columns

        /// <summary>
        /// AlertID is the only column marked NotNull; every other property, including the DateTime?
        /// StartDate, may receive null.
        /// </summary>
        [Column, NotNull]
        public Guid AlertID { get; set; }

        [Column, Nullable]
        public string ClientRefNo { get; set; }

        [Column, Nullable]
        public string EngineerName { get; set; }

        [Column, Nullable]
        public string JobType { get; set; }

        [Column, Nullable]
        public DateTime? StartDate { get; set; }

        [Column, Nullable]
        public string TriggerName { get; set; }

        [Column, Nullable]
        public string CustomerName { get; set; }
	    [Column, Nullable]
	    public String AssetNumber { get; set; }
	
	    #endregion 
	    
    }
	
}
