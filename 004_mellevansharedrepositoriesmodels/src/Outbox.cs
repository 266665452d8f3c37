/*
 * Maps dbo.Outbox rows, each holding a submission time, the submitting PDAUserID, optional headers
 * and a text payload, keyed by OutboxID.
 */
using System;
using System.Linq.Expressions;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Database       : mellevan
	/// Schema         : dbo
	/// Table          : Outbox
	/// </summary>
	[Table("Outbox", Schema=@"dbo")]
	public class Outbox
	{
		[Column,             PrimaryKey, NotNull] public Guid     OutboxID       { get; set; } // uniqueidentifier
		[Column,             NotNull            ] public DateTime SubmitDateTime { get; set; } // datetime
		[Column,             NotNull            ] public string   PDAUserID      { get; set; } // nvarchar(50)
		[Column,             Nullable           ] public string   Headers        { get; set; } // varchar(1000)
		/// <summary>
		/// C# bars a member with the same name as its enclosing type, so the property is named
		/// OutboxColumn and the attribute maps it to the column named Outbox.
		/// </summary>
		[Column(@"Outbox"),  Nullable           ] public string   OutboxColumn  { get; set; } // nvarchar(MaxLength)
	}
}
