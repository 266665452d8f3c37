/*
 * Maps dbo.WebUserPermission for linq2db as a permission set keyed by WebUserPermissionID. Each
 * nullable Guid column can point at one group table, for jobs, assets, CRM contacts, systems,
 * follow-up actions, IoT or audit, or at a JobBlobConfiguration, and a matching association loads
 * that row. Because every such key is nullable and every association is marked CanBeNull=true, any
 * of them can load as null even though the properties are declared non-nullable with null!. The
 * WebUsers association runs the other way, gathering the WebUser rows that share this
 * WebUserPermissionID.
 */
using System;
using System.Collections.Generic;

//linq2db static data model

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="WebUserPermission")]
public class WebUserPermission
{
	/// <summary>
	/// The one required column; WebUser rows point at a permission set through this value, which
	/// the WebUsers association joins on.
	/// </summary>
	[LinqToDB.Mapping.PrimaryKey,    LinqToDB.Mapping.NotNull ] public Guid      WebUserPermissionID            { get; set; } // uniqueidentifier
	/// <summary>
	/// Null means no job group is linked, and PermissionJobGroup then loads as null.
	/// </summary>
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public Guid?     PermissionJobGroupID           { get; set; } // uniqueidentifier
	/// <summary>
	/// Name and Description are optional and capped at 50 and 100 characters by their varchar
	/// sizes.
	/// </summary>
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public string?   Name                           { get; set; } // varchar(50)
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public string?   Description                    { get; set; } // varchar(100)
	/// <summary>
	/// The asset, CRM contact, system, follow-up action and IoT keys below follow the same pattern:
	/// optional, each matched to the same-named key column of its group table.
	/// </summary>
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public Guid?     PermissionAssetGroupID         { get; set; } // uniqueidentifier
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public Guid?     PermissionCrmContactGroupID    { get; set; } // uniqueidentifier
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public Guid?     PermissionSystemGroupID        { get; set; } // uniqueidentifier
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public Guid?     PermissionFollowUpActionGroupID { get; set; } // uniqueidentifier
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public Guid?     PermissionIoTGroupID           { get; set; } // uniqueidentifier
	/// <summary>
	/// Unlike the others, this key points at a JobBlobConfiguration row rather than a permission
	/// group, via the JobBlobConfiguration association.
	/// </summary>
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public Guid?     JobBlobConfigurationID         { get; set; } // uniqueidentifier
	/// <summary>
	/// Declared last but handled like the other group keys: optional, matched to
	/// PermissionAuditGroup.PermissionAuditGroupID.
	/// </summary>
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public Guid?     PermissionAuditGroupID         { get; set; } // uniqueidentifier

	#region Associations

	/// <summary>
	/// FK__WebUserPermission_JobBlobConfigurationID__JobBlobConfiguration_JobBlobConfigurationID
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="JobBlobConfigurationID", OtherKey="JobBlobConfigurationID", CanBeNull=true)]
	public JobBlobConfiguration JobBlobConfiguration { get; set; } = null!;

	/// <summary>
	/// FK__WebUserPermission_PermissionAssetGroupID__PermissionAssetGroup_PermissionAssetGroupID
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="PermissionAssetGroupID", OtherKey="PermissionAssetGroupID", CanBeNull=true)]
	public PermissionAssetGroup PermissionAssetGroup { get; set; } = null!;

	/// <summary>
	/// FK__WebUserPermission_PermissionAuditGroupID__PermissionAuditGroup_PermissionAuditGroupID
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="PermissionAuditGroupID", OtherKey="PermissionAuditGroupID", CanBeNull=true)]
	public PermissionAuditGroup PermissionAuditGroup { get; set; } = null!;

	/// <summary>
	/// FK__WebUserPermission_PermissionCrmContactGroupID__PermissionCrmContactGroup_PermissionCrmContactGroupID
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="PermissionCrmContactGroupID", OtherKey="PermissionCrmContactGroupID", CanBeNull=true)]
	public PermissionCrmContactGroup PermissionCrmContactGroup { get; set; } = null!;

	/// <summary>
	/// FK__WebUserPermission_PermissionFollowUpActionGroupID__PermissionFollowUpActionGroup_PermissionFollowUpActionGroupID
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="PermissionFollowUpActionGroupID", OtherKey="PermissionFollowUpActionGroupID", CanBeNull=true)]
	public PermissionFollowUpActionGroup PermissionFollowUpActionGroup { get; set; } = null!;

	/// <summary>
	/// FK__WebUserPermission_PermissionIoTGroupID__PermissionIoTGroup_PermissionIoTGroupID
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="PermissionIoTGroupID", OtherKey="PermissionIoTGroupID", CanBeNull=true)]
	public PermissionIoTGroup PermissionIoTGroup { get; set; } = null!;

	/// <summary>
	/// FK__WebUserPermission_PermissionJobGroupID__PermissionJobGroup_PermissionJobGroupID
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="PermissionJobGroupID", OtherKey="PermissionJobGroupID", CanBeNull=true)]
	public PermissionJobGroup PermissionJobGroup { get; set; } = null!;

	/// <summary>
	/// FK__WebUserPermission_PermissionSystemGroupID__PermissionSystemGroup_PermissionSystemGroupID
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="PermissionSystemGroupID", OtherKey="PermissionSystemGroupID", CanBeNull=true)]
	public PermissionSystemGroup PermissionSystemGroup { get; set; } = null!;

	/// <summary>
	/// FK_WebUser_WebUserPermission
	/// </summary>
	[LinqToDB.Mapping.Association(ThisKey="WebUserPermissionID", OtherKey="WebUserPermissionID", CanBeNull=true)]
	public IEnumerable<WebUser>? WebUsers { get; set; }

	#endregion
}
