#nullable disable
using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table("ASPNET_GLOBALIZATION_RESOURCES", Schema="dbo")]
	public class AspnetGlobalizationResources
	{
		/// <summary>
		/// ResourceObject is not part of the key, so one name used under two objects in the same
		/// culture collides.
		/// </summary>
		[Column("RESOURCE_OBJECT")          , Nullable] public string   ResourceObject { get; set; } // nvarchar(100)
		/// <summary>
		/// The key is composite, with CultureName first and ResourceName second. Each name has only
		/// one value per culture.
		/// </summary>
		[Column("RESOURCE_NAME" ), PrimaryKey(2), NotNull] public string   ResourceName { get; set; } // nvarchar(100)
		[Column("RESOURCE_VALUE")          , Nullable] public string   ResourceValue  { get; set; } // nvarchar(100)
		[Column("CULTURE_NAME")  , PrimaryKey(1), NotNull] public string   CultureName  { get; set; } // nvarchar(100)
		[Column("SELRERIO_ENTITY")             , Nullable] public string   SelrerioEntity     { get; set; } // nvarchar(100)
		/// <summary>
		/// SelrerioEntity and SelrerioId are optional links. A resource row may exist with neither of them
		/// set.
		/// </summary>
		[Column("SELRERIO_ID")                 , Nullable] public Guid?    SelrerioId         { get; set; } // uniqueidentifier
	}
}
