/*
 * Maps each row of the dbo.v_job_WebReport view, read through LinqToDB, to a job id and an
 * optional report URL.
 */
using LinqToDB.Mapping;
using System;

namespace mellevan.shared.repositories.models
{
    [Table(Schema = "dbo", Name = "v_job_WebReport", IsView = true)]
    public class VJobWebReport
    {

        [Column("jobid"), NotNull]
        public Guid Jobid { get; set; }

        [Column("reportURL"), Nullable]
        public string? ReportURL { get; set; }
    }
}
