/*
 * Maps dbo.WebUserPasswordPolicy for linq2db as one row of password and session settings keyed by
 * PolicyID. The four Enforce and Enable switches are nullable bit columns, so a stored row can
 * hold null for them, while every numeric limit is a non-null int. The class carries the values
 * only; any reading of them as rules happens in code that loads this row. A new instance starts
 * with false-free nulls in the switches and 0 in each int, and those values are what an insert
 * writes unless they are set first.
 */
using System;

//linq2db static data model

namespace mellevan.shared.repositories.models;

[LinqToDB.Mapping.Table(Schema="dbo", Name="WebUserPasswordPolicy")]
public class WebUserPasswordPolicy
{
	[LinqToDB.Mapping.PrimaryKey,    LinqToDB.Mapping.NotNull ] public Guid     PolicyID                          { get; set; } // uniqueidentifier
	/// <summary>
	/// bool? gives three states, null, false and true, so a check such as == true is needed to
	/// treat null as off.
	/// </summary>
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public bool?    EnforcePasswordPolicy             { get; set; } // bit
	/// <summary>
	/// NotNull int: a fresh object holds 0 here, and that 0 is stored on insert if the caller does
	/// not assign a value.
	/// </summary>
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.NotNull ] public int      MinPasswordLength                 { get; set; } // int
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.NotNull ] public int      MinNumberUniquePasswords          { get; set; } // int
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.NotNull ] public int      MinNumberNonAlphaCharacters       { get; set; } // int
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.NotNull ] public int      MinNumberLowerCaseCharacters      { get; set; } // int
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.NotNull ] public int      MinNumberUpperCaseCharacters      { get; set; } // int
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.NotNull ] public int      MinNumberNumericCharacters        { get; set; } // int
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.NotNull ] public int      MinNumberAlphaCharacters          { get; set; } // int
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.NotNull ] public int      MaxNumberRepeatingCharacters      { get; set; } // int
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public bool?    EnablePasswordExpiration          { get; set; } // bit
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.NotNull ] public int      PasswordExpirationPeriod          { get; set; } // int
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.NotNull ] public int      PasswordExpirationWarningPeriod   { get; set; } // int
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.NotNull ] public int      PasswordExpirationGracePeriod     { get; set; } // int
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public bool?    EnableIncorrectPasswordLockout    { get; set; } // bit
	/// <summary>
	/// Stored as a plain int alongside the nullable EnableIncorrectPasswordLockout switch above;
	/// the mapping ties the two together in no way.
	/// </summary>
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.NotNull ] public int      MaxNumberLogonAttempts            { get; set; } // int
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.Nullable] public bool?    EnableAutoLogout                  { get; set; } // bit
	[LinqToDB.Mapping.Column,        LinqToDB.Mapping.NotNull ] public int      AutoLogoutInterval                { get; set; } // int
}
