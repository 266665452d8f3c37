/*
 * Maps dbo.PermissionAssetGroup rows: a named asset permission group whose GUID key links it to
 * its roles through PermissionAssetGroupRole and to WebUserPermission rows. Implementing
 * IPermissionGroup lets callers handle this type through the same interface as the other
 * permission group tables.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Data;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models;

[Table(Schema="dbo", Name="PermissionAssetGroup")]
public class PermissionAssetGroup : IPermissionGroup
{
	[PrimaryKey, NotNull    ] public Guid    PermissionAssetGroupID { get; set; } // uniqueidentifier
	[Column, NotNull        ] public string  Name                   { get; set; } // varchar(50)
	/// <summary>
	/// The one nullable column here; a null is stored as SQL NULL, and text longer than 500
	/// characters does not fit.
	/// </summary>
	[Column,  Nullable      ] public string? Description            { get; set; } // varchar(500)

	#region Associations

	/// <summary>
	/// FK_PermissionAssetGroupRole_PermissionAssetGroupID__PermissionAssetGroup_PermissionAssetGroupID backreference
	/// </summary>
	[Association(ThisKey="PermissionAssetGroupID", OtherKey="PermissionAssetGroupID", CanBeNull=true)]
	public IEnumerable<PermissionAssetGroupRole> PermissionAssetGroupRoles { get; set; }

	/// <summary>
	/// FK_WebUserPermission_PermissionAssetGroupID__PermissionAssetGroup_PermissionAssetGroupID backreference
	/// </summary>
	[Association(ThisKey="PermissionAssetGroupID", OtherKey="PermissionAssetGroupID", CanBeNull=true)]
	public IEnumerable<WebUserPermission> WebUserPermissions { get; set; }

	#endregion
}
