using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Configuration;
using LinqToDB.Data;
using LinqToDB.DataProvider;
using LinqToDB.Expressions;
using LinqToDB.Mapping;
using LinqToDB.Extensions;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Time sheet type table.
	/// </summary>
	[Table(Schema = "dbo", Name = "TimeSheetType")]
	public class TimeSheetType
	{
		/// <summary>PK to the time sheet type.</summary>
		[PrimaryKey, NotNull]
		public Guid TimesheetTypeID { get; set; } // uniqueidentifier

		/// <summary>A short description of the timesheet type.</summary>
		[Column, Nullable]
		public string TypeDescription { get; set; } // varchar(250)

		/// <summary>Whether this type is enabled, and will have rates associated with it.</summary>
		[Column, NotNull]
		public bool Enabled { get; set; } // bit

		#region Associations
		#region FK_JobTimeSheet_TimeSheetType_BackReference

		/// <summary>
		/// FK_JobTimeSheet_TimeSheetType_BackReference
		/// </summary>
		[Association(ThisKey="TimesheetTypeID", OtherKey="TimesheetTypeID", CanBeNull=true)]
		public IEnumerable<JobTimeSheet>? JobTimeSheets { get; set; }

		#endregion
		#region FK_Rate_TimeSheetType_BackReference

		/// <summary>
		/// FK_Rate_TimeSheetType_BackReference
		/// </summary>
		[Association(ThisKey="TimesheetTypeID", OtherKey="TimeSheetTypeID", CanBeNull=true)]
		public IEnumerable<Rate>? Rates { get; set; }

		#endregion
		#endregion
	}
}
