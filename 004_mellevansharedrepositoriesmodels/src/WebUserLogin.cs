/*
 * Maps dbo.WebUserLogin for linq2db as a record of a Username and LoginDate keyed by its own
 * LoginID, with no association to WebUser.
 */
using System;

//linq2db static data model

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="WebUserLogin")]
public class WebUserLogin
{
	[LinqToDB.Mapping.PrimaryKey, LinqToDB.Mapping.NotNull ] public Guid      LoginID        { get; set; } // uniqueidentifier
	[LinqToDB.Mapping.Column,     LinqToDB.Mapping.NotNull ] public DateTime  LoginDate      { get; set; } // datetime
	[LinqToDB.Mapping.Column,     LinqToDB.Mapping.NotNull ] public string    Username       { get; set; } = null!; // varchar(254)
}
