/*
 * Maps rows of the dbo.RSAKey table through LinqToDB attributes: a Guid primary key, an optional
 * key string of up to 256 characters, a required name and a private flag.
 */
using LinqToDB.Mapping;
using LinqToDB;
using System;

namespace mellevan.shared.repositories.models;

[Table("RSAKey", Schema="dbo")]
public partial class RSAKey
{
	[PrimaryKey, NotNull] public Guid   RSAKeyID   { get; set; } // uniqueidentifier
	[Column,     Nullable ] public string? KeyValue  { get; set; } // varchar(256)
	[Column,     NotNull  ] public string KeyName   { get; set; } = null!; // varchar(256)
	[Column,     NotNull  ] public bool   IsPrivate { get; set; } // bit
}
