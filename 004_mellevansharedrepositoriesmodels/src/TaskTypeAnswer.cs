using System;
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
	/// Task type answers.
	/// </summary>
	[Table(Schema = "dbo", Name = "TaskTypeAnswer")]
	public class TaskTypeAnswer
	{
		/// <summary>PK to the task type question.</summary>
		[PrimaryKey, NotNull]
		public Guid AnswerID { get; set; } // uniqueidentifier

		/// <summary>The 'question' / answer 1st section of the task type, shown in groups on the UX applications.</summary>
		[Column, Nullable]
		public string AnswerText { get; set; } // nvarchar(36)

		/// <summary>The answer, shown below the text answer.</summary>
		[Column, Nullable]
		public string AnswerValue { get; set; } // nvarchar(256)

		/// <summary>PK to the task type.</summary>
		[Column, Nullable]
		public Guid? TaskTypeID { get; set; } // uniqueidentifier

		/// <summary>If using colors in the UX applications, this could set a specific color to the group headings.</summary>
		[Column, Nullable]
		public string AnswerColor { get; set; } // nvarchar(50)

	}
}
