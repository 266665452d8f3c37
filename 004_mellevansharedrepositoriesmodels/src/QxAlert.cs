/*
 * Maps rows of the dbo.qxAlert table through LinqToDB attributes. Apart from the key and rowguid,
 * every column is nullable. The Guid columns are plain values with no association declared in this
 * class, so related rows must be joined explicitly in queries.
 */
using System;

using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("qxAlert", Schema="dbo")]
	public partial class QxAlert
	{
		[Column,     PrimaryKey, NotNull] public Guid      AlertID        { get; set; } // uniqueidentifier
		[Column,      Nullable  ] public string?    TriggerName    { get; set; } // nvarchar(50)
		[Column,      Nullable  ] public string?    PDAUserID      { get; set; } // varchar(20)
		[Column,      Nullable  ] public DateTime?  CreateDateTime { get; set; } // datetime
		[Column,      Nullable  ] public Guid?      JobID          { get; set; } // uniqueidentifier
		[Column,      Nullable  ] public Guid?      AssetID        { get; set; } // uniqueidentifier
		[Column,      Nullable  ] public Guid?      QuestionID     { get; set; } // uniqueidentifier
		/// <summary>
		/// The column name is given explicitly because the table spells it in lowercase as rowguid,
		/// while the property is named Rowguid.
		/// </summary>
		[Column("rowguid"),     NotNull  ] public Guid      Rowguid        { get; set; } // uniqueidentifier
		[Column,      Nullable  ] public Guid?      CustomerID     { get; set; } // uniqueidentifier
		[Column,      Nullable  ] public Guid?      SiteID         { get; set; } // uniqueidentifier
	}
}
