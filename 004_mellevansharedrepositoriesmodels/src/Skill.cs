/*
 * Maps a skill with a required name, an enabled flag and an optional category. EngineerSkillSets
 * collects the EngineerSkillSet rows that carry this SkillID. SkillCategory is the parent reached
 * through CategoryID, using an outer join because the key can be null.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Table [dbo].[Skill].
	/// </summary>
	[Table(Schema="dbo", Name="Skill")]
	public class Skill
	{
		[PrimaryKey, NotNull] public Guid   SkillID    { get; set; } // uniqueidentifier
		[Column,     NotNull] public string SkillName  { get; set; } // nvarchar(100)
		[Column,     NotNull] public bool   Enabled    { get; set; } // bit
		/// <summary>
		/// CategoryID is nullable, so a skill may have no category. SkillCategory.Skills is the
		/// reverse side of this key.
		/// </summary>
		[Column,     Nullable] public Guid? CategoryID { get; set; } // uniqueidentifier

		#region Associations

		[Association(ThisKey="SkillID", OtherKey="SkillID", CanBeNull=true)]
		public IEnumerable<EngineerSkillSet> EngineerSkillSets { get; set; }

		/// <summary>
		/// FK_Skill_SkillCategory
		/// </summary>
		[Association(ThisKey="CategoryID", OtherKey="CategoryID", CanBeNull=true)]
		public SkillCategory SkillCategory { get; set; }

		#endregion
	}
}
