/*
 * Maps rows of the dbo view v_Report_JobAssetSummary for LinqToDB. Each row gives, per job and
 * model, the manufacturer and model names with expected and closing quantities and values.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("v_Report_JobAssetSummary", Schema = "dbo", IsView = true)]
    public class VReportJobAssetSummary
    {
        [Column("jobid"), NotNull] public Guid Jobid { get; set; }
        [Column("clientrefno"), Nullable] public string? Clientrefno { get; set; }
        [Column("manufacturername"), Nullable] public string? Manufacturername { get; set; }
        [Column("modelname"), Nullable] public string? Modelname { get; set; }
        [Column("modelid"), NotNull] public Guid Modelid { get; set; }
        [Column("ExpectedQuantity"), Nullable] public int? ExpectedQuantity { get; set; }
        [Column("ClosingQuantity"), Nullable] public int? ClosingQuantity { get; set; }
        /// <summary>
        /// Values are nullable decimals and quantities are nullable ints, so a difference such as
        /// ClosingQuantity minus ExpectedQuantity is null whenever either side is null.
        /// </summary>
        [Column("ExpectedValue"), Nullable] public decimal? ExpectedValue { get; set; }
        [Column("ClosingValue"), Nullable] public decimal? ClosingValue { get; set; }

    }
}
