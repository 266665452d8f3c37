/*
 * Maps one row of the dbo.qxColour table for LINQ to DB: a Guid key, an optional name and optional
 * red, green and blue components. Every Association attribute joins this row's ColourID to a
 * column of another table, so each collection lists the rows that point at this colour. Several
 * tables point at a colour through two columns, which gives two collections of the same element
 * type that only OtherKey tells apart. Examples are text and background colour, pass and fail
 * colour, and holiday-planner and active-job-status colour. Association collections stay null
 * unless a query asks for them, for example with LoadWith.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Schema and Name fix the table that queries read and write, so renaming the class or its
	/// namespace leaves the mapped table unchanged.
	/// </summary>
	[Table(Schema="dbo", Name="qxColour")]
	public class QxColour
	{
		/// <summary>
		/// ColourID is the ThisKey of every association in this class. Columns in other tables such
		/// as ColourID, TextColourID, BackgroundColourID, OperatorPassColour and PriorityColourID
		/// hold this value, so it is what a caller copies into them to link a row to this colour.
		/// </summary>
		[PrimaryKey, NotNull    ] public Guid     ColourID       { get; set; } // uniqueidentifier

		/// <summary>
		/// Nullable, so a colour may have no name; code that displays colours or looks them up by
		/// name must handle null.
		/// </summary>
		[Column, Nullable] public string? ColourName { get; set; } // varchar(50)
		/// <summary>
		/// Red, Green and Blue are separate nullable ints. Nothing in this class limits their range
		/// or requires all three to be set, so a row can carry Red = 255 with Green and Blue null.
		/// Code that builds a colour value must check HasValue on each component.
		/// </summary>
		[Column, Nullable] public int?    Red        { get; set; } // int
		[Column, Nullable] public int?    Green      { get; set; } // int
		/// <summary>
		/// Blue is stored on its own like Red and Green; writing one component never changes the
		/// other two.
		/// </summary>
		[Column, Nullable] public int?    Blue       { get; set; } // int

		#region Associations

		/// <summary>
		/// FK_AxAssetType_qxColour_BackReference
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="ColourID", CanBeNull=true)]
		public IEnumerable<AxAssetType>? AxAssetTypes { get; set; }

		/// <summary>
		/// FK_customerConfig_qxColour_BacReference
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="PublicHolidayPlannerColourID", CanBeNull=true)]
		public IEnumerable<CustomerConfig>? CustomerConfigs { get; set; }

		/// <summary>
		/// FK__customerC__Activ__68A2A183
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="ActiveJobStatusColour", CanBeNull=true)]
		public IEnumerable<CustomerConfig>? FKCustomerConfigs { get; set; }

		/// <summary>
		/// FK_GridColumn_qxColour_BackReference1
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="OperatorPassColour", CanBeNull=true)]
		public IEnumerable<GridColumn>? FKGridColumns { get; set; }

		/// <summary>
		/// FK__qxAnswerT__Backg__6A8AE9F5
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="BackgroundColourID", CanBeNull=true)]
		public IEnumerable<QxAnswerType>? FKQxAnswerTypes { get; set; }

		/// <summary>
		/// FK_qxAuditGridCellAnswer_qxColour
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="TextColourID", CanBeNull=true)]
		public IEnumerable<QxAuditGridCellAnswer>? FKQxAuditGridCellAnswers { get; set; }

		/// <summary>
		/// FK_qxAuditGridCell_qxColour
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="TextColourID", CanBeNull=true)]
		public IEnumerable<QxAuditGridCell>? FKQxAuditGridCells { get; set; }

		/// <summary>
		/// FK_qxAuditQuestionAnswer_qxColour
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="TextColourID", CanBeNull=true)]
		public IEnumerable<QxAuditQuestionAnswer>? FKQxAuditQuestionAnswers { get; set; }

		/// <summary>
		/// FK_qxAuditQuestion_qxColour
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="TextColourID", CanBeNull=true)]
		public IEnumerable<QxAuditQuestion>? FKQxAuditQuestions { get; set; }

		/// <summary>
		/// FK_FUAPriority_qxColour_BackReference
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="PriorityColourID", CanBeNull=true)]
		public IEnumerable<FUAPriority>? FUAPrioritys { get; set; }

		/// <summary>
		/// FK_FUAStatus_qxColour_BackReference
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="StatusColourID", CanBeNull=true)]
		public IEnumerable<FUAStatus>? FUAStatuses { get; set; }

		/// <summary>
		/// FK_FUAType_qxColour_BackReference
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="TypeColourID", CanBeNull=true)]
		public IEnumerable<FUAType>? FUATypes { get; set; }

		/// <summary>
		/// FK_GridColumn_qxColour_BackReference
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="OperatorFailColour", CanBeNull=true)]
		public IEnumerable<GridColumn>? GridColumns { get; set; }

		/// <summary>
		/// FK__JobStatus__qxCol__7C4F7684
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="QxColourID", CanBeNull=true)]
		public IEnumerable<JobStatusColor>? JobStatusColors { get; set; }

		/// <summary>
		/// FK_JobType_qxColour_BackReference
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="ColourID", CanBeNull=true)]
		public IEnumerable<JobType>? JobTypes { get; set; }

		/// <summary>
		/// FK_LeaveType_qxColour_BackReference
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="ColourID", CanBeNull=true)]
		public IEnumerable<LeaveType>? LeaveTypes { get; set; }

		/// <summary>
		/// FK_qxAnswerType_qxColour
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="TextColourID", CanBeNull=true)]
		public IEnumerable<QxAnswerType>? QxAnswerTypes { get; set; }

		/// <summary>
		/// FK_QxAuditBoundary_qxColour_BackReference
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="ColourID", CanBeNull=true)]
		public IEnumerable<QxAuditBoundary>? QxAuditBoundaries { get; set; }

		/// <summary>
		/// FK_qxAuditGridCellAnswer_qxColour1
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="BackgroundColourID", CanBeNull=true)]
		public IEnumerable<QxAuditGridCellAnswer>? QxAuditGridCellAnswers { get; set; }

		/// <summary>
		/// FK_qxAuditGridCell_qxColour1
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="BackgroundColourID", CanBeNull=true)]
		public IEnumerable<QxAuditGridCell>? QxAuditGridCells { get; set; }

		/// <summary>
		/// FK_qxAuditQuestionAnswer_qxColour1
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="BackgroundColourID", CanBeNull=true)]
		public IEnumerable<QxAuditQuestionAnswer>? QxAuditQuestionAnswers { get; set; }

		/// <summary>
		/// FK_qxAuditQuestion_qxColour1
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="BackgroundColourID", CanBeNull=true)]
		public IEnumerable<QxAuditQuestion>? QxAuditQuestions { get; set; }

		/// <summary>
		/// FK_qxFormBoundary_qxColour_BackReference
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="Colour", CanBeNull=true)]
		public IEnumerable<QxFormBoundary>? QxFormBoundaries { get; set; }

		/// <summary>
		/// FK__qxForm__JobStatu__4EC8A2F6
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="JobStatusColourID", CanBeNull=true)]
		public IEnumerable<QxForm>? QxForms { get; set; }

		/// <summary>
		/// FK_QxQuestionTypeColourRange_qxColour_BackReference
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="ColourID", CanBeNull=true)]
		public IEnumerable<QxQuestionTypeColourRange>? QxQuestionTypeColourRanges { get; set; }

		/// <summary>
		/// FK_RequestStatus_qxColour_BackReference
		/// </summary>
		[Association(ThisKey="ColourID", OtherKey="ColourID", CanBeNull=true)]
		public IEnumerable<RequestType>? RequestTypes { get; set; }

		#endregion
	}
}
