/*
 * Maps a row of dbo.PaymentConfig, a named set of flags that switch on payment summaries for jobs
 * and for forms. It also exposes a back-reference to the mobile user profiles whose
 * PaymentConfigID points at this row.
 */
using LinqToDB.Mapping;
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models;

[Table("PaymentConfig", Schema = "dbo")]
public class PaymentConfig
{
#pragma warning disable CS8618
#pragma warning disable CS0067
    public PaymentConfig() { }
#pragma warning restore CS8618

    [PrimaryKey, NotNull] public System.Guid PaymentConfigID { get; set; } // uniqueidentifier
    /// <summary>
    /// Each flag is a nullable bit, so null must be handled apart from false.
    /// </summary>
    [Column, Nullable] public bool? JobPaymentSummaryEnabled { get; set; } // bit
    [Column, Nullable] public bool? FormPaymentSummaryEnabled { get; set; } // bit
    [Column, NotNull] public string PaymentConfigName { get; set; } // nvarchar(255)
    [Column, Nullable] public bool? IsDefault { get; set; } // bit

    #region Associations

    /// <summary>
    /// FK_MobileUserProfile_PaymentConfig_BackReference
    /// </summary>
    [Association(ThisKey = nameof(PaymentConfigID), OtherKey = nameof(mellevan.shared.repositories.models.MobileUserProfile.PaymentConfigID), CanBeNull = true)]
    public IEnumerable<MobileUserProfile> MobileUserProfiles { get; set; }

    #endregion
}
