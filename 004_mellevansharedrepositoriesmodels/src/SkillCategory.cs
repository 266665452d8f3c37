/*
 * Maps a skill category: a key and an optional name. Skills lists each Skill whose CategoryID
 * equals this key.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Table [dbo].[SkillCategory].
	/// </summary>
	[Table(Schema="dbo", Name="SkillCategory")]
	public class SkillCategory
	{
		[PrimaryKey, NotNull] public Guid   CategoryID { get; set; } // uniqueidentifier
		/// <summary>
		/// The name is nullable, so a category can exist without one.
		/// </summary>
		[Column,     Nullable] public string Name       { get; set; } // nvarchar(100)

		#region Associations

		/// <summary>
		/// FK_Skill_SkillCategory
		/// </summary>
		[Association(ThisKey="CategoryID", OtherKey="CategoryID", CanBeNull=true)]
		public IEnumerable<Skill> Skills { get; set; }

		#endregion
	}
}
