using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models;

/// <summary>
/// Maps dbo.Country, holding a tax value and currency per country, referenced by customers, jobs,
/// rates and sites.
/// </summary>
[LinqToDB.Mapping.Table(Schema="dbo", Name="Country")]
public class Country
{
  [LinqToDB.Mapping.PrimaryKey, LinqToDB.Mapping.NotNull()]
  public Guid CountryID { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.NotNull()]
  public string CountryCode { get; set; } = null!;

  /// <summary>
  /// The currency is held both as a required code string and as an optional CurrencyID key; nothing
  /// here keeps the two in line.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.NotNull()]
  public string CurrencyCode { get; set; } = null!;

  /// <summary>
  /// Stored as a decimal with no scale shown here, so whether it holds a fraction or a percentage
  /// must be agreed with the readers.
  /// </summary>
  [LinqToDB.Mapping.Column, LinqToDB.Mapping.NotNull()]
  public decimal Tax { get; set; }

  [LinqToDB.Mapping.Column, LinqToDB.Mapping.Nullable()]
  public Guid? CurrencyID { get; set; }

  ////<summary>
  /// FK_Country_Currency
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="CurrencyID", OtherKey="CurrencyID", CanBeNull=true)]
  public Currency? Currency { get; set; }


  ////<summary>
  /// <see cref="Customer"/> rows referencing this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="CountryID", OtherKey="CountryID", CanBeNull=true)]
  public IEnumerable<Customer> Customers { get; set; } = null!;


  ////<summary>
  /// <see cref="Job"/> rows referencing this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="CountryID", OtherKey="CountryID", CanBeNull=true)]
  public IEnumerable<Job> Jobs { get; set; } = null!;


  ////<summary>
  /// <see cref="Rate"/> rows referencing this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="CountryID", OtherKey="CountryID", CanBeNull=true)]
  public IEnumerable<Rate> Rates { get; set; } = null!;


  ////<summary>
  /// <see cref="Site"/> rows referencing this row.
  ///</summary>
  [LinqToDB.Mapping.Association(ThisKey="CountryID", OtherKey="CountryID", CanBeNull=true)]
  public IEnumerable<Site> Sites { get; set; } = null!;

}
