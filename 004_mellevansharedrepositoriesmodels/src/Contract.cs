/*
 * Maps one row of dbo.Contract for LinqToDB. A contract belongs to one customer through a required
 * CustomerID, may name a rate category, and carries contact, address, notification, date-range and
 * hours columns. Associations expose the Customer and RateCategory rows that the keys point at,
 * and the Invoice, Job, Patrol and SLA rows that carry this ContractID.
 */
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="Contract")]
public class Contract
{
  /// <summary>
  /// Primary key, matched against ContractID in the Invoice, Job, Patrol and SLA tables by the
  /// collection associations.
  /// </summary>
  [LinqToDB.Mapping.PrimaryKey, LinqToDB.Mapping.NotNull()]
  public Guid ContractID { get; set; }

  /// <summary>
  /// Required key. Customer is declared CanBeNull=false, so queries that navigate it use an inner
  /// join, and a contract without a matching customer row drops out of them.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.NotNull()]
  public Guid CustomerID { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? ContractName { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? AbbreviatedName { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? Address { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? PostCode { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? TelNo { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? ContactName { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? ContactEmail { get; set; }

  /// <summary>
  /// Enabled and the three NotifyOn flags are nullable here, so a contract row can hold null for
  /// them, unlike the NotNull Enabled column on CRMContact and ContactType.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? Enabled { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? Address1 { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? Address2 { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? Address3 { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? NotifyOnJobSchedule { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? NotifyOnJobLate { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public bool? NotifyOnJobRejected { get; set; }

  /// <summary>
  /// StartDate and EndDate are both optional, and nothing in this class requires EndDate to fall
  /// after StartDate.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public DateTime? StartDate { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public DateTime? EndDate { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public string? PONumber { get; set; }

  /// <summary>
  /// UsedHours and TotalHours are separate nullable decimals, and neither is derived from the other
  /// here. Any remaining balance has to be computed by the caller, handling null in either one.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public decimal? UsedHours { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public decimal? TotalHours { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public Guid? RateCategoryID { get; set; }

  ////<summary>
  /// FK_CONTRACT_RELATIONS_CUSTOMER
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="CustomerID", OtherKey="CustomerID", CanBeNull=false)]
  public Customer Customer { get; set; } = null!;


  ////<summary>
  /// <see cref="Invoice"/> rows referencing this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="ContractID", OtherKey="ContractID", CanBeNull=true)]
  public IEnumerable<Invoice> Invoices { get; set; } = null!;


  ////<summary>
  /// <see cref="Job"/> rows referencing this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="ContractID", OtherKey="ContractID", CanBeNull=true)]
  public IEnumerable<Job> Jobs { get; set; } = null!;


  ////<summary>
  /// <see cref="Patrol"/> rows referencing this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="ContractID", OtherKey="ContractID", CanBeNull=true)]
  public IEnumerable<Patrol> Patrols { get; set; } = null!;


  ////<summary>
  /// FK_Contract_RateCategory
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="RateCategoryID", OtherKey="RateCategoryID", CanBeNull=true)]
  public RateCategory? RateCategory { get; set; }


  ////<summary>
  /// <see cref="SLA"/> rows referencing this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="ContractID", OtherKey="ContractID", CanBeNull=true)]
  public IEnumerable<SLA> SLAs { get; set; } = null!;

}
