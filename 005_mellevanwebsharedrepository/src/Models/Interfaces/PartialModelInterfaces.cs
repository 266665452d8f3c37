/*
 * Tags job-linked entities; JobID is required in one interface and nullable in the other.
 */
using LinqToDB.Mapping;
namespace mellevan.shared.repositories.models.interfaces;

public partial interface IJobRequiredChildEntity
{
    Guid JobID { get; set; }
}

public partial interface IJobOptionalChildEntity
{
    Guid? JobID { get; set; }
}
