/*
 * Data contract for the complete settings of a form, a much larger set than QxFormModel carries.
 * Each DataMember Order fixes the member's position when serialized, and the numbers here run from
 * 1 to 40 without gaps. For properties the two types share, the Order numbers differ from
 * QxFormModel's: IsMonthly is 12 here and 3 there. The customer id is also spelled CustomerId here
 * and CustomerID there. So any mapping between the two must match on property name, never on
 * Order.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace mellevan.web.shared.models.QxForms
{
    using System.Runtime.Serialization;

    [DataContract]
    public class QxFormFullModel
    {
        [DataMember(Order = 1)]
        public Guid FormId { get; set; }

        [DataMember(Order = 2)]
        public string Description { get; set; }

        [DataMember(Order = 3)]
        public bool IsScored { get; set; }

        [DataMember(Order = 4)]
        public Guid CustomerId { get; set; }

        [DataMember(Order = 5)]
        public bool AssignSpecificSites { get; set; }

        [DataMember(Order = 6)]
        public bool Enabled { get; set; }

        [DataMember(Order = 7)]
        public string Custom1 { get; set; }

        [DataMember(Order = 8)]
        public string Custom2 { get; set; }

        [DataMember(Order = 9)]
        public string Custom3 { get; set; }

        /// <summary>
        /// ModifyDate and MediaId are nullable, so a form can leave them null, which is distinct
        /// from a default date or Guid.Empty.
        /// </summary>
        [DataMember(Order = 10)]
        public DateTime? ModifyDate { get; set; }

        [DataMember(Order = 11)]
        public Guid? MediaId { get; set; }

        [DataMember(Order = 12)]
        public bool IsMonthly { get; set; }

        [DataMember(Order = 13)]
        public bool RequiresClientSignOff { get; set; }

        [DataMember(Order = 14)]
        public bool RequiresInternalSignOff { get; set; }

        /// <summary>
        /// FormInterval is a plain int, so an interval that was never set reads as 0 rather than
        /// null.
        /// </summary>
        [DataMember(Order = 15)]
        public int FormInterval { get; set; }

        [DataMember(Order = 16)]
        public bool IsQuickQuestionFlow { get; set; }

        [DataMember(Order = 17)]
        public bool DetailedReport { get; set; }

        [DataMember(Order = 18)]
        public Guid? ClonedFromId { get; set; }

        [DataMember(Order = 19)]
        public string InternalStatement { get; set; }

        [DataMember(Order = 20)]
        public string ExternalStatement { get; set; }

        [DataMember(Order = 21)]
        public bool EnableDocumentNumber { get; set; }

        /// <summary>
        /// CheckForNewVersionInterval is held as a string, so any numeric or time parsing falls to
        /// the code that reads it.
        /// </summary>
        [DataMember(Order = 22)]
        public string CheckForNewVersionInterval { get; set; }

        [DataMember(Order = 23)]
        public string FormHeaderDefinition { get; set; }

        [DataMember(Order = 24)]
        public Guid? JobStatusColourId { get; set; }

        /// <summary>
        /// From here on most members are nullable bools, which gives three states: true, false and
        /// not set. Any code that reads them has to decide what null means.
        /// </summary>
        [DataMember(Order = 25)]
        public bool? DownloadOnStartUp { get; set; }

        [DataMember(Order = 26)]
        public bool? AutoCompleteForm { get; set; }

        [DataMember(Order = 27)]
        public bool? EnableAdHoc { get; set; }

        [DataMember(Order = 28)]
        public bool? HideScore { get; set; }

        [DataMember(Order = 29)]
        public bool? OverrideAutoOpen { get; set; }

        [DataMember(Order = 30)]
        public bool? ShowPaymentScreen { get; set; }

        [DataMember(Order = 31)]
        public string PaymentFooterDefinition { get; set; }

        [DataMember(Order = 32)]
        public string PaymentHeaderDefinition { get; set; }

        [DataMember(Order = 33)]
        public bool? ContributeToPaymentTotal { get; set; }

        [DataMember(Order = 34)]
        public bool? LockByClientSignOff { get; set; }

        [DataMember(Order = 35)]
        public bool? ClientSignOffDisablesBackNavigation { get; set; }

        [DataMember(Order = 36)]
        public string AdHocFormCompleteLandingPage { get; set; }

        /// <summary>
        /// ScoreDenominator, its unit and ScoreDPs are all optional; null leaves them unset, which
        /// is not the same as zero.
        /// </summary>
        [DataMember(Order = 37)]
        public int? ScoreDenominator { get; set; }

        [DataMember(Order = 38)]
        public string ScoreDenominatorUnit { get; set; }

        [DataMember(Order = 39)]
        public int? ScoreDPs { get; set; }

        /// <summary>
        /// At Order 40 this is the highest position in the class. A new member would take 41, so
        /// that every existing position stays where it is.
        /// </summary>
        [DataMember(Order = 40)]
        public bool EnableQuestionHistoryDisplay { get; set; }
    }
}
