/*
 * Maps a row of dbo.PaymentType, a named payment method with an optional provider. It also exposes
 * a back-reference to each Payment whose PaymentTypeID matches this row.
 */
using LinqToDB.Mapping;
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models;

[Table("PaymentType", Schema = "dbo")]
public class PaymentType
{
#pragma warning disable CS8618
#pragma warning disable CS0067
    public PaymentType() { }
#pragma warning restore CS8618

    /// <summary>
    /// Payment.PaymentTypeID is non-nullable and its association is required, so each payment
    /// refers to one row here.
    /// </summary>
    [PrimaryKey, NotNull] public System.Guid PaymentTypeID { get; set; } // uniqueidentifier
    [Column, NotNull] public string PaymentTypeName { get; set; } // nvarchar(255)
    [Column, Nullable] public string? Provider { get; set; } // nvarchar(255)
    /// <summary>
    /// Enabled and ShowOnMobileDevice are nullable bits, so null must be handled apart from false.
    /// </summary>
    [Column, Nullable] public bool? Enabled { get; set; } // bit
    [Column, Nullable] public bool? ShowOnMobileDevice { get; set; } // bit

    #region Associations

    /// <summary>
    /// FK_Payment_PaymentType_BackReference
    /// </summary>
    [Association(ThisKey = nameof(PaymentTypeID), OtherKey = nameof(mellevan.shared.repositories.models.Payment.PaymentTypeID), CanBeNull = true)]
    public IEnumerable<Payment> Payments { get; set; }

    #endregion
}
