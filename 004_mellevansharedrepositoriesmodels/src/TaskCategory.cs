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
	/// This table has been replaced by JobTaskType.
	/// </summary>
	[Table(Schema = "dbo", Name = "TaskCategory")]
	public class TaskCategory
	{
		/// <summary>PK to the task category.</summary>
		[PrimaryKey, NotNull]
		public Guid TaskCategoryID { get; set; } // uniqueidentifier

		/// <summary>The description of the task category.</summary>
		[Column, Nullable]
		public string TaskCategoryDescription { get; set; } // nvarchar(256)

		#region Associations
		#region FK_JobTaskDefault_TaskCategory_BackReference

		/// <summary>
		/// FK_JobTaskDefault_TaskCategory_BackReference
		/// </summary>
		[Association(ThisKey="TaskCategoryID", OtherKey="TaskCategoryID", CanBeNull=true)]
		public IEnumerable<JobTaskDefault>? JobTaskDefaults { get; set; }

		#endregion
		#endregion
	}
}
