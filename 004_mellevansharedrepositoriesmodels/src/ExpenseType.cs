/*
 * Maps dbo.ExpenseType lookup rows, each with a description, an optional default amount and two
 * flags. It also exposes the JobExpense and Rate rows that reference each type through
 * ExpenseTypeID.
 */
using LinqToDB;
using LinqToDB.Mapping;
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models {
  [Table("ExpenseType", Schema="dbo")]
  public class ExpenseType
  {
    [PrimaryKey, NotNull    ] public System.Guid ExpenseTypeID          { get; set; } // uniqueidentifier
    /// <summary>
    /// char(30) is fixed-width, so values are read back padded with trailing spaces to 30
    /// characters.
    /// </summary>
    [Column         , Nullable] public string    ExpenseDescription     { get; set; } // char(30)
    [Column         , Nullable] public bool?     ContributeToPaymentTotal { get; set; } // bit
    /// <summary>
    /// smallmoney keeps four decimal places and magnitudes up to about 214,748. A larger default
    /// fails when saved.
    /// </summary>
    [Column         , Nullable] public decimal?  DefaultValue           { get; set; } // smallmoney
    [Column         , NotNull] public bool       Enabled                { get; set; } // bit

    #region Associations
		/// <summary>
		/// FK_JOBEXPEN_RELATIONS_EXPENSET
		/// </summary>
		[Association(ThisKey="ExpenseTypeID", OtherKey="ExpenseTypeID", CanBeNull=true)]
		public IEnumerable<JobExpense> JobExpenses { get; set; }

		/// <summary>
		/// FK_RATE_RELATIONS_EXPENSET
		/// </summary>
		[Association(ThisKey="ExpenseTypeID", OtherKey="ExpenseTypeID", CanBeNull=true)]
		public IEnumerable<Rate> Rates { get; set; }

    #endregion
  }
}
