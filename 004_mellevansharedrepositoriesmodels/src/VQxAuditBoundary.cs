/*
 * Maps rows of the dbo view v_qxAudit_Boundary for LinqToDB. Each row joins one audit's score to a
 * named boundary with its score range, pass flag, colour, recipient email and score display
 * settings.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("v_qxAudit_Boundary", Schema = "dbo", IsView = true)]
    public class VQxAuditBoundary
    {
        [Column("AuditID"), NotNull] public Guid AuditID { get; set; }
        [Column("AuditScore"), Nullable] public double? AuditScore { get; set; }
        [Column("BoundaryName"), Nullable] public string? BoundaryName { get; set; }
        [Column("IsInternal"), Nullable] public bool? IsInternal { get; set; }
        [Column("RecipientEmail"), Nullable] public string? RecipientEmail { get; set; }
        /// <summary>
        /// Red, Green and Blue are NotNull ints here, unlike the nullable colour columns in
        /// v_QuestionTypeColour, so code reading them gets a plain int with no null check.
        /// </summary>
        [Column("Red"), NotNull] public int Red { get; set; }
        [Column("Green"), NotNull] public int Green { get; set; }
        [Column("Blue"), NotNull] public int Blue { get; set; }
        /// <summary>
        /// MinScore, MaxScore and the score setting columns are nullable, so comparing them with
        /// the nullable AuditScore needs null handling.
        /// </summary>
        [Column("MinScore"), Nullable] public double? MinScore { get; set; }
        [Column("MaxScore"), Nullable] public double? MaxScore { get; set; }
        [Column("ConsideredPass"), Nullable] public bool? ConsideredPass { get; set; }
        [Column("ScoreIfScored"), Nullable] public double? ScoreIfScored { get; set; }
        [Column("ScoreDenominator"), Nullable] public double? ScoreDenominator { get; set; }
        [Column("ScoreDPs"), Nullable] public int? ScoreDPs { get; set; }
        [Column("ScoreDenominatorUnit"), Nullable] public string? ScoreDenominatorUnit { get; set; }

    }
}
