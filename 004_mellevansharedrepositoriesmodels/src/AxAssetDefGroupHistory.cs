/*
 * Maps rows of dbo.AxAssetDefGroup_History for LinqToDB reads with the same five columns as
 * AxAssetDefGroup, but with no primary key and no associations, so a history row cannot navigate
 * to its AxAssetDefs.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// History of mellevan.shared.repositories.models.AxAssetDefGroup
	/// </summary>
	[Table("AxAssetDefGroup_History", Schema="dbo")]
	public class AxAssetDefGroupHistory
	{
		[Column, NotNull] public Guid     AssetDefGroupID     { get; set; } // uniqueidentifier
		[Column, NotNull] public string   AssetDefGroupName   { get; set; } // nvarchar(50)
		[Column, NotNull] public bool     Enabled             { get; set; } // bit
		[Column, NotNull] public DateTime SysStartTime        { get; set; } // datetime2(9)
		[Column, NotNull] public DateTime SysEndTime          { get; set; } // datetime2(9)
	}
}
