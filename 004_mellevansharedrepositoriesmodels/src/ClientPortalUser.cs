/*
 * Maps one row of dbo.ClientPortalUser for LinqToDB: the portal a user belongs to, the optional
 * region, customer and site it is tied to, a set of nullable per-area flags, and create/modify
 * audit columns. Associations resolve those keys to ClientPortal, QxParentRegion, QxRegion,
 * Customer, Site and WebUser rows. They also expose the rows that point back at this one: request
 * types linked to the user, requests submitted or last modified by it, web users, and portal users
 * whose CreatePortalUserID is this user. The self-join on CreatePortalUserID appears twice, once
 * from each side.
 */
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="ClientPortalUser")]
public class ClientPortalUser
{
  /// <summary>
  /// Primary key. The ClientPortalUsers, FKRequests, FKRequests1, ClientPortalUserRequestTypes and
  /// WebUsers collections all find their rows by matching this value in the other table.
  /// </summary>
  [LinqToDB.Mapping.PrimaryKey, LinqToDB.Mapping.NotNull()]
  public Guid ClientPortalUserID { get; set; }

  /// <summary>
  /// The only required foreign key. ClientPortal is declared CanBeNull=false, so LinqToDB joins it
  /// with an inner join.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.NotNull()]
  public Guid ClientPortalID { get; set; }

  /// <summary>
  /// ParentRegionID and RegionID are separate optional keys, each resolved by its own association,
  /// and nothing here checks that the region lies under the parent region.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public Guid? ParentRegionID { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public Guid? RegionID { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public Guid? CustomerID { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public Guid? SiteID { get; set; }

  /// <summary>
  /// Every feature flag from here down is nullable, so each can be true, false or null. Code
  /// reading them has to decide how to treat null, since a bool? cannot be used directly as an if
  /// condition.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? CRM { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? Jobs { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? Flows { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? Assets { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? Orders { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? FollowUpActions { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? Quotes { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? Invoices { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? Documents { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? Reports { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? Requests { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? RequestsCanRead { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? RequestsCanCreate { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? RequestsCanEdit { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? RequestsCanDelete { get; set; }

  /// <summary>
  /// Unlike the feature flags, AdminUser and PortalUsersEnabled are mapped NotNull and default to
  /// false on a new instance.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.NotNull()]
  public bool AdminUser { get; set; }

  /// <summary>
  /// CreateDateUTC is required while ModifyDateUTC is nullable. The UTC in the names is not
  /// enforced by the type: it is a plain DateTime whose Kind is not checked here.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.NotNull()]
  public DateTime CreateDateUTC { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public DateTime? ModifyDateUTC { get; set; }

  /// <summary>
  /// The creator can be recorded as a web user, a portal user or both. The FKWebUser association
  /// resolves CreateWebUserID, and ClientPortalUser_FK resolves CreatePortalUserID.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public Guid? CreateWebUserID { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public Guid? CreatePortalUserID { get; set; }

  /// <summary>
  /// The association named WebUser joins on ModifyWebUserID, so WebUser is the last modifying web
  /// user, not the creator.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public Guid? ModifyWebUserID { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public Guid? ModifyPortalUserID { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.NotNull()]
  public bool PortalUsersEnabled { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? RequestsCanCancel { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? ClockEntries { get; set; }

  ////<summary>
  /// FK_ClientPortalUser_ClientPortal
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="ClientPortalID", OtherKey="ClientPortalID", CanBeNull=false)]
  public ClientPortal ClientPortal { get; set; } = null!;


  ////<summary>
  /// FK_ClientPortalUser_ClientPortalUser1
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="CreatePortalUserID", OtherKey="ClientPortalUserID", CanBeNull=true)]
  public ClientPortalUser? ClientPortalUser_FK { get; set; }


  ////<summary>
  /// <see cref="ClientPortalUserRequestType"/> rows referencing this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="ClientPortalUserID", OtherKey="ClientPortalUserID", CanBeNull=true)]
  public IEnumerable<ClientPortalUserRequestType> ClientPortalUserRequestTypes { get; set; } = null!;


  ////<summary>
  /// <see cref="ClientPortalUser"/> rows created by this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="ClientPortalUserID", OtherKey="CreatePortalUserID", CanBeNull=true)]
  public IEnumerable<ClientPortalUser> ClientPortalUsers { get; set; } = null!;


  ////<summary>
  /// FK_ClientPortalUser_Customer
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="CustomerID", OtherKey="CustomerID", CanBeNull=true)]
  public Customer? Customer { get; set; }


  ////<summary>
  /// <see cref="Request"/> rows last modified by this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="ClientPortalUserID", OtherKey="ModifyClientPortalUserID", CanBeNull=true)]
  public IEnumerable<Request> FKRequests { get; set; } = null!;


  ////<summary>
  /// <see cref="Request"/> rows submitted by this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="ClientPortalUserID", OtherKey="SubmitClientPortalUserID", CanBeNull=true)]
  public IEnumerable<Request> FKRequests1 { get; set; } = null!;


  ////<summary>
  /// FK_ClientPortalUser_WebUser
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="CreateWebUserID", OtherKey="WebUserID", CanBeNull=true)]
  public WebUser? FKWebUser { get; set; }


  ////<summary>
  /// FK_ClientPortalUser_qxParentRegion
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="ParentRegionID", OtherKey="ParentRegionID", CanBeNull=true)]
  public QxParentRegion? QxParentRegion { get; set; }


  ////<summary>
  /// FK_ClientPortalUser_qxRegion
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="RegionID", OtherKey="RegionID", CanBeNull=true)]
  public QxRegion? QxRegion { get; set; }


  ////<summary>
  /// FK_ClientPortalUser_Site
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)]
  public Site? Site { get; set; }


  ////<summary>
  /// FK_ClientPortalUser_WebUser1
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="ModifyWebUserID", OtherKey="WebUserID", CanBeNull=true)]
  public WebUser? WebUser { get; set; }


  ////<summary>
  /// <see cref="WebUser"/> rows referencing this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="ClientPortalUserID", OtherKey="ClientPortalUserID", CanBeNull=true)]
  public IEnumerable<WebUser> WebUsers { get; set; } = null!;

}
