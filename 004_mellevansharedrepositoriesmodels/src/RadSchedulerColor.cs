using System;
using LinqToDB;
using System.Collections.Generic;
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
	[Table(Schema="dbo", Name="RadSchedulerColor")]
	public partial class RadSchedulerColor
	{
		#region Column mapping
		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RadSchedulerColorID
		/// </summary>
		[PrimaryKey, NotNull] public int RadSchedulerColorID { get; set; } // int

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : Name
		/// </summary>
		[Column, NotNull] public string Name { get; set; } // varchar(20)

		#endregion

		#region Associations
		/// <summary>
		/// FK_JobStatus_RadSchedulerColor_BackReference
		/// </summary>
		[Association(ThisKey="RadSchedulerColorID", OtherKey="RadSchedulerColorID", CanBeNull=true)]
		public IEnumerable<JobStatusColor> JobStatusColors { get; set; }

		/// <summary>
		/// FK_LeaveType_RadSchedulerColor_BackReference
		/// </summary>
		[Association(ThisKey="RadSchedulerColorID", OtherKey="RadSchedulerColorID", CanBeNull=true)]
		public IEnumerable<LeaveType> LeaveTypes { get; set; }

		#endregion
	}
}
