/*
 * Maps a row of dbo.PaymentTerm, which says how a customer's overpayments and underpayments are
 * handled and whether money may be paid back to the customer. It also exposes a back-reference to
 * each Customer whose PaymentTermID matches this row.
 */
using LinqToDB.Mapping;
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Payment terms, which control how debts are managed.
/// </summary>
[Table("PaymentTerm", Schema = "dbo")]
public class PaymentTerm
{
#pragma warning disable CS8618
#pragma warning disable CS0067
    public PaymentTerm() { }
#pragma warning restore CS8618

    [PrimaryKey, NotNull] public System.Guid PaymentTermID { get; set; } // uniqueidentifier
    [Column, NotNull] public string Description { get; set; } // nvarchar(255)
    [Column, NotNull] public bool AllowPaymentToCustomer { get; set; } // bit
    /// <summary>
    /// The overpayment and underpayment methods are free-text nvarchar(255) values with no enum in
    /// this mapping, so code that branches on them must agree with the stored strings.
    /// </summary>
    [Column, NotNull] public string OverpaymentMethod { get; set; } // nvarchar(255)
    [Column, NotNull] public string UnderpaymentMethod { get; set; } // nvarchar(255)

    #region Associations

    /// <summary>
    /// FK_Customer_PaymentTerm_BackReference
    /// </summary>
    [Association(ThisKey = nameof(PaymentTermID), OtherKey = nameof(mellevan.shared.repositories.models.Customer.PaymentTermID), CanBeNull = true)]
    public IEnumerable<Customer> Customers { get; set; }

    #endregion
}
