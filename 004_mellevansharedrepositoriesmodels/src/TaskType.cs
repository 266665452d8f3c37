using System;
using System.ComponentModel;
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
	/// Task type list.
	/// </summary>
	[Table(Schema = "dbo", Name = "TaskType")]
	public class TaskType
	{
		/// <summary>PK to the task type.</summary>
		[PrimaryKey, NotNull]
		public Guid TaskTypeID { get; set; } // uniqueidentifier

		/// <summary>Description of the task type.</summary>
		[Column, Nullable]
		public string TaskTypeDescription { get; set; } // nvarchar(256)
	}
}
