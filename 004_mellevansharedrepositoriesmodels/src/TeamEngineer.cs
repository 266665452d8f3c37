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
	/// Join table for the Team and Engineer table.
	/// </summary>
	[Table(Schema = "dbo", Name = "TeamEngineer")]
	public class TeamEngineer
	{
		/// <summary>PK for the team engineer record.</summary>
		[PrimaryKey, NotNull]
		public Guid TeamEngineerID { get; set; } // uniqueidentifier

		/// <summary>FK to the Team record.</summary>
		[Column, NotNull]
		public Guid TeamID { get; set; } // uniqueidentifier

		/// <summary>FK to the Engineer record.</summary>
		[Column, NotNull]
		public Guid EngineerID { get; set; } // uniqueidentifier

		#region Associations
		#region FK_TeamEngineer_Engineer

		/// <summary>
		/// FK_TeamEngineer_Engineer
		/// </summary>
		[Association(ThisKey="EngineerID", OtherKey="EngineerID", CanBeNull=false)]
		public Engineer Engineer { get; set; }

		#endregion

		#region FK_TeamEngineer_Team

		/// <summary>
		/// FK_TeamEngineer_Team
		/// </summary>
		[Association(ThisKey="TeamID", OtherKey="TeamID", CanBeNull=false)]
		public Team Team { get; set; }
		#endregion

		#endregion
	}
}
