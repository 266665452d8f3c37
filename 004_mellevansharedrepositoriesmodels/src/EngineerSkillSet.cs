/*
 * Maps dbo.EngineerSkillSet, a link table pairing one engineer with one skill. Both associations
 * are declared with CanBeNull=false, so queries that navigate them use inner joins.
 */
using LinqToDB;
using LinqToDB.Mapping;
using System;

namespace mellevan.shared.repositories.models {
  [Table("EngineerSkillSet", Schema="dbo")]
  public class EngineerSkillSet
  {
    /// <summary>
    /// The key is its own Guid, so nothing in this mapping stops the same engineer and skill pair
    /// appearing twice.
    /// </summary>
    [PrimaryKey, NotNull    ] public System.Guid EngineerSkillsetID { get; set; } // uniqueidentifier
    [Column         , NotNull] public System.Guid SkillID           { get; set; } // uniqueidentifier
    [Column         , NotNull] public System.Guid EngineerID        { get; set; } // uniqueidentifier

    #region Associations
		/// <summary>
		/// FK_EngineerSkillSet_Engineer
		/// </summary>
		[Association(ThisKey="EngineerID", OtherKey="EngineerID", CanBeNull=false)]
		public Engineer Engineer { get; set; }

		/// <summary>
		/// FK_EngineerSkillSet_Skill
		/// </summary>
		[Association(ThisKey="SkillID", OtherKey="SkillID", CanBeNull=false)]
		public Skill Skill { get; set; }

    #endregion
  }
}
