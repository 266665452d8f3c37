/*
 * Maps dbo.ClientPortalUserRequestType, a link table pairing a client portal user with a request
 * type. Both associations are CanBeNull=false, so LinqToDB navigates them with inner joins.
 */
using System;

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="ClientPortalUserRequestType")]
public class ClientPortalUserRequestType
{
  /// <summary>
  /// Forms the composite primary key together with RequestTypeID, in order 1 then 2, so each user
  /// and request type pair can appear only once.
  /// </summary>
  [LinqToDB.Mapping.PrimaryKey(1), LinqToDB.Mapping.NotNull()]
  public Guid ClientPortalUserID { get; set; }

  [LinqToDB.Mapping.PrimaryKey(2), LinqToDB.Mapping.NotNull()]
  public Guid RequestTypeID { get; set; }

  ////<summary>
  /// FK_ClientPortalUserRequestType_ClientPortalUser
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="ClientPortalUserID", OtherKey="ClientPortalUserID", CanBeNull=false)]
  public ClientPortalUser ClientPortalUser { get; set; } = null!;


  ////<summary>
  /// FK_ClientPortalUserRequestType_RequestType
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="RequestTypeID", OtherKey="RequestTypeID", CanBeNull=false)]
  public RequestType RequestType { get; set; } = null!;

}
