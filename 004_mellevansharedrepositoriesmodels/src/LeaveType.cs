/*
 * Maps rows of dbo.LeaveType, which name a kind of leave and point to colours through two separate
 * columns, RadSchedulerColorID and ColourID, each joined to its own table. The collection
 * associations reach leave and holiday rows that reference this type by LeaveTypeID.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	[Table("LeaveType", Schema="dbo")]
	public class LeaveType
	{
		/// <summary>
		/// Identity marks the key as generated by the database, so LinqToDB leaves it out of
		/// inserts and ignores a value set on a new object.
		/// </summary>
		[PrimaryKey, Identity] public int   LeaveTypeID        { get; set; } // int
		[Column,     Nullable] public string? Description       { get; set; } // varchar(200)
		[Column,     Nullable] public int?    RadSchedulerColorID { get; set; } // int
		[Column,     Nullable] public Guid?   ColourID          { get; set; } // uniqueidentifier

		[Association(ThisKey=nameof(LeaveTypeID), OtherKey=nameof(EngineerLeave.LeaveTypeID), CanBeNull=true)]
		public IEnumerable<EngineerLeave> EngineerLeaves { get; set; } = null!;

		[Association(ThisKey=nameof(LeaveTypeID), OtherKey=nameof(TAShiftUserHoliday.LeaveTypeID), CanBeNull=true)]
		public IEnumerable<TAShiftUserHoliday>? TAShiftUserHolidays { get; set; }


		#region Associations

		/// <summary>
		/// FK_LeaveType_qxColour
		/// </summary>
		[Association(ThisKey=nameof(ColourID), OtherKey=nameof(QxColour.ColourID), CanBeNull=true)]
		public QxColour? QxColour { get; set; }

		/// <summary>
		/// FK_LEAVETYP_REFERENCE_RADSCHED
		/// </summary>
		[Association(ThisKey=nameof(RadSchedulerColorID), OtherKey=nameof(RadSchedulerColor.RadSchedulerColorID), CanBeNull=true)]
		public RadSchedulerColor? RadSchedulerColor { get; set; }

		#endregion
	}
}
