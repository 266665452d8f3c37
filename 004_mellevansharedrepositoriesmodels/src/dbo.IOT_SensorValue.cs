/*
 * Maps one row of dbo.IOT_SensorValue per reading (device, field name, value and enqueue time) and
 * declares no associations.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("IOT_SensorValue", Schema="dbo")]
	public class IotSensorValue
	{
		[PrimaryKey, NotNull] public System.Guid      ID                   { get; set; } // uniqueidentifier
		[Column,     NotNull] public string          Device               { get; set; } // varchar(50)
		[Column,     NotNull] public string          Field                { get; set; } // varchar(50)
		/// <summary>
		/// The value is stored as text of up to 50 characters, so numeric filtering or sorting
		/// needs parsing first.
		/// </summary>
		[Column,     NotNull] public string          Value                { get; set; } // varchar(50)
		[Column,     NotNull] public System.DateTime EventEnqueuedUtcTime { get; set; } // datetime
	}
}
