using System;
using LinqToDB;
using mellevan.shared.repositories.models.interfaces;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	// ReSharper disable InconsistentNaming
	// ReSharper disable PartialTypeWithSinglePart
	// ReSharper disable PartialMethodWithSinglePart
	// ReSharper disable RedundantNameQualifier

	/// <summary>
	/// Server Version : 12.00.2000
	/// </summary>
	[Table(Schema="dbo", Name="Rate")]
	public partial class Rate
	{
		#region Column mapping
		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RateID
		/// </summary>
		[PrimaryKey, NotNull] public Guid RateID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RateGroupID
		/// </summary>
		[Column, NotNull] public Guid RateGroupID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : Description
		/// </summary>
		[Column, NotNull] public string Description { get; set; } // nvarchar(100)

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : TimeSheetTypeID
		/// </summary>
		[Column, Nullable] public Guid? TimeSheetTypeID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : Mileage
		/// </summary>
		[Column, Nullable] public decimal? Mileage { get; set; } // decimal(10,4)

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : ExpenseTypeID
		/// </summary>
		[Column, Nullable] public Guid? ExpenseTypeID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RecurrenceRule
		/// </summary>
		[Column, Nullable] public string RecurrenceRule { get; set; } // nvarchar(100)

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : Priority
		/// </summary>
		[Column, NotNull] public int Priority { get; set; } // int

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RateValue
		/// </summary>
		[Column, NotNull] public decimal RateValue { get; set; } // money

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : Max
		/// </summary>
		[Column, Nullable] public decimal? Max { get; set; } // money

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : Min
		/// </summary>
		[Column, Nullable] public decimal? Min { get; set; } // money

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : CountryID
		/// </summary>
		[Column, NotNull] public Guid CountryID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : Enabled
		/// </summary>
		[Column, NotNull] public bool Enabled { get; set; } // bit

		#endregion

		#region Associations
		/// <summary>
		/// FK_Rate_Country
		/// </summary>
		[Association(ThisKey="CountryID", OtherKey="CountryID", CanBeNull=false)]
		public Country Country { get; set; }

		/// <summary>
		/// FK_Rate_ExpenseType
		/// </summary>
		[Association(ThisKey="ExpenseTypeID", OtherKey="ExpenseTypeID", CanBeNull=true)]
		public ExpenseType ExpenseType { get; set; }

		/// <summary>
		/// FK_Rate_RateGroup
		/// </summary>
		[Association(ThisKey="RateGroupID", OtherKey="RateGroupID", CanBeNull=false)]
		public RateGroup RateGroup { get; set; }

		/// <summary>
		/// FK_Rate_TimeSheetType
		/// </summary>
		[Association(ThisKey="TimeSheetTypeID", OtherKey="TimesheetTypeID", CanBeNull=true)]
		public TimeSheetType TimeSheetType { get; set; }

		#endregion
	}
}
