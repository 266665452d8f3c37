/*
 * Maps rows of dbo.LanguagePackResource, each holding one string value per language pack, platform
 * and resource name, with a required link back to its LanguagePack.
 */
using System;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	[Table("LanguagePackResource", Schema="dbo")]
	public class LanguagePackResource
	{
		/// <summary>
		/// First part of a three-column key, so the same resource name can hold a different value
		/// for each pack and platform.
		/// </summary>
		[PrimaryKey(1), NotNull] public Guid    LanguagePackID { get; set; } // uniqueidentifier
		[PrimaryKey(2), NotNull] public string  Platform        { get; set; } = null!; // varchar(5)
		[PrimaryKey(3), NotNull] public string  ResourceName    { get; set; } = null!; // varchar(4000)
		[Column,        NotNull] public string  ResourceValue   { get; set; } = null!; // varchar(4000)
		[Column,     Nullable  ] public string? Notes            { get; set; } // varchar(max)

		#region Associations

		/// <summary>
		/// FK_LanguagePackResource_LanguagePackID__LanguagePack_LanguagePackID
		/// </summary>
		[Association(ThisKey=nameof(LanguagePackID), OtherKey=nameof(LanguagePack.LanguagePackID), CanBeNull=false)]
		public LanguagePack LanguagePack { get; set; } = null!;

		#endregion
	}
}
