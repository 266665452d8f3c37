/*
 * Maps dbo.EngineerLeave rows. Each row links one engineer to one leave type over an optional
 * start and end date, and the Engineer and LeaveType properties join through the EngineerID and
 * LeaveTypeID columns.
 */
using LinqToDB;
using LinqToDB.Mapping;
using System;

namespace mellevan.shared.repositories.models {
  [Table("EngineerLeave", Schema="dbo")]
  public class EngineerLeave
  {
    [PrimaryKey, NotNull    ] public System.Guid   EngineerLeaveID { get; set; } // uniqueidentifier
    [Column         , NotNull] public int          LeaveTypeID     { get; set; } // int
    [Column         , NotNull] public System.Guid  EngineerID      { get; set; } // uniqueidentifier
    /// <summary>
    /// smalldatetime keeps only whole minutes, so any seconds set here are rounded to the nearest
    /// minute when stored. Either bound may be null.
    /// </summary>
    [Column         , Nullable] public DateTime?   StartDate       { get; set; } // smalldatetime
    [Column         , Nullable] public DateTime?   EndDate         { get; set; } // smalldatetime

    #region Associations
		/// <summary>
		/// FK_ENGINEER_RELATIONS_ENGINEER
		/// </summary>
		[Association(ThisKey="EngineerID", OtherKey="EngineerID", CanBeNull=false)]
		public Engineer Engineer { get; set; }

		/// <summary>
		/// FK_ENGINEER_RELATIONS_LEAVETYP
		/// </summary>
		[Association(ThisKey="LeaveTypeID", OtherKey="LeaveTypeID", CanBeNull=false)]
		public LeaveType LeaveType { get; set; }

    #endregion
  }
}
