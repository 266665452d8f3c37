/*
 * Maps dbo.WebUserGridSetting rows for linq2db: GridKey and WebUserID together form the key, so
 * there is one Settings byte array per grid and user, and the bytes are not interpreted here.
 */
using System;

//linq2db static data model

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="WebUserGridSetting")]
public class WebUserGridSetting
{
	[LinqToDB.Mapping.PrimaryKey(1), LinqToDB.Mapping.NotNull ] public string   GridKey        { get; set; } = null!; // varchar(50)
	[LinqToDB.Mapping.PrimaryKey(2), LinqToDB.Mapping.NotNull ] public Guid     WebUserID      { get; set; } // uniqueidentifier
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.NotNull ] public byte[]   Settings       { get; set; } = null!; // varbinary(max)
}
