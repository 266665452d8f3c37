/*
 * Maps one row of dbo.Payment for LinqToDB. The row holds a payment's amount, currency, date and
 * outcome, plus the keys that tie it to a job, an audit record and a payment type. The association
 * properties below let LinqToDB join those related rows through the matching key columns.
 */
using LinqToDB.Mapping;
using System;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Payments made by a device user, effectively verifying a job was performed.
/// </summary>
[Table("Payment", Schema = "dbo")]
public class Payment : IJobOptionalChildEntity
{
#pragma warning disable CS8618
#pragma warning disable CS0067
    public Payment() { }
#pragma warning restore CS8618

    [PrimaryKey, NotNull] public System.Guid PaymentID { get; set; } // uniqueidentifier
    /// <summary>
    /// JobID is nullable, so a payment can be stored without a job, and the Job association is then
    /// null.
    /// </summary>
    [Column, Nullable] public System.Guid? JobID { get; set; } // uniqueidentifier
    [Column, Nullable] public System.Guid? AuditID { get; set; } // uniqueidentifier
    [Column, Nullable] public string? PDAUserID { get; set; } // nvarchar(255)
    [Column, NotNull] public System.Guid PaymentTypeID { get; set; } // uniqueidentifier
    /// <summary>
    /// This maps a SQL float column, so the amount is held as a binary double, not as a decimal
    /// value.
    /// </summary>
    [Column, NotNull] public double PaymentAmount { get; set; } // float
    [Column, NotNull] public System.DateTime PaymentDate { get; set; } // datetime
    [Column, NotNull] public string CurrencyCode { get; set; } // nvarchar(255)
    /// <summary>
    /// Null here is a separate state from false, so readers must decide how to treat a payment with
    /// no recorded outcome.
    /// </summary>
    [Column, Nullable] public bool? Successful { get; set; } // bit
    [Column, Nullable] public string? ResultCode { get; set; } // nvarchar(255)
    [Column, Nullable] public string? Comment { get; set; } // nvarchar(255)

    #region Associations

    /// <summary>
    /// FK_Payment_Job_BackReference
    /// </summary>
    [Association(ThisKey = nameof(JobID), OtherKey = nameof(mellevan.shared.repositories.models.Job.JobID), CanBeNull = true)]
    public Job? Job { get; set; }
    
    /// <summary>
    /// FK_Payment_PaymentType_BackReference
    /// </summary>
    [Association(ThisKey = nameof(PaymentTypeID), OtherKey = nameof(mellevan.shared.repositories.models.PaymentType.PaymentTypeID), CanBeNull = false)]
    public PaymentType PaymentType { get; set; }

    /// <summary>
    /// FK_Payment_qxAudit_BackReference
    /// </summary>
    [Association(ThisKey = nameof(AuditID), OtherKey = nameof(mellevan.shared.repositories.models.QxAudit.AuditID), CanBeNull = true)]
    public QxAudit? QxAudit { get; set; }

    #endregion
}
