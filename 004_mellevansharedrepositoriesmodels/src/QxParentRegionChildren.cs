/*
 * Maps dbo.qxParentRegionChildren pairs; the composite key allows each parent and region pair only
 * once.
 */
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table("qxParentRegionChildren", Schema="dbo")]
public class QxParentRegionChildren
{
	[PrimaryKey(1)]
	[NotNull] public Guid ParentRegionID { get; set; } // uniqueidentifier
	[PrimaryKey(2)]
	[NotNull] public Guid RegionID { get; set; } // uniqueidentifier
}
