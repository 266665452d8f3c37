/*
 * Maps dbo.qxParentRegion rows for LinqToDB and, through ParentRegionID, exposes the client portal
 * users and embeddable content links that carry that key. Either collection can be empty.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table("qxParentRegion", Schema="dbo")]
public class QxParentRegion
{
	[PrimaryKey]
	[NotNull] public Guid ParentRegionID { get; set; } // uniqueidentifier
	[Column, Nullable] public string? ParentName { get; set; } // nvarchar(150)

	[Association(ThisKey="ParentRegionID", OtherKey="ParentRegionID", CanBeNull=true)]
	public IEnumerable<ClientPortalUser> ClientPortalUsers { get; set; }
	[Association(ThisKey="ParentRegionID", OtherKey="ParentRegionID", CanBeNull=true)]
	public IEnumerable<EmbeddableContentLink> EmbeddableContentLinks { get; set; }
}
