/*
 * Maps rows of dbo.SLA for LinqToDB queries. Each SLA must belong to one contract, so that link is
 * an inner join. Jobs and patrols point back to the SLA through their own SLAID column.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Table [dbo].[SLA].
	/// </summary>
	[Table(Schema="dbo", Name="SLA")]
	public class SLA
	{
		[PrimaryKey, NotNull] public Guid    SLAID          { get; set; } // uniqueidentifier
		[Column,     NotNull] public Guid    ContractID     { get; set; } // uniqueidentifier
		[Column,     Nullable] public string  SLAName        { get; set; } // nvarchar(50)
		/// <summary>
		/// ResponseHours is a double here, so fractional hours fit. SlaDefault keeps whole hours as
		/// an int.
		/// </summary>
		[Column,     NotNull] public double  ResponseHours  { get; set; } // float
		[Column,     Nullable] public bool?   Enabled        { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_SLA_REFERENCE_CONTRACT
		/// </summary>
		[Association(ThisKey="ContractID", OtherKey="ContractID", CanBeNull=false)]
		public Contract Contract { get; set; }

		/// <summary>
		/// CanBeNull=true lets LinqToDB use an outer join, so an SLA with no jobs still comes back
		/// from a query that reaches into Jobs.
		/// </summary>
		[Association(ThisKey="SLAID", OtherKey="SLAID", CanBeNull=true)]
		public IEnumerable<Job> Jobs { get; set; }

		[Association(ThisKey="SLAID", OtherKey="SLAID", CanBeNull=true)]
		public IEnumerable<Patrol> Patrols { get; set; }

		#endregion
	}
}
