/*
 * Maps dbo.SLA_Default, which holds an SLA name and response hours with no link to a contract.
 */
using System;
using System.Data.SqlTypes;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Table [dbo].[SLA_Default].
	/// </summary>
	[Table(Schema="dbo", Name="SLA_Default")]
	public class SlaDefault
	{
		[PrimaryKey, NotNull] public Guid   SLADefaultID   { get; set; } // uniqueidentifier
		[Column,     Nullable] public string SLAName        { get; set; } // nvarchar(50)
		/// <summary>
		/// Response hours are whole numbers here, but SLA.ResponseHours is a double. Copying this
		/// value into an SLA widens it with no loss.
		/// </summary>
		[Column,     NotNull] public int    ResponseHours  { get; set; } // int
	}
}
