/*
 * Maps dbo.PDAUserPasswordPolicy, with one row per PolicyID holding password rules as plain
 * values. Four switches are nullable bools, while every count and period beside them is a required
 * int, so a rule can be switched off while its numbers stay stored. No checks live here, and
 * whatever applies the policy reads these numbers as given.
 */
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="PDAUserPasswordPolicy")]
	public partial class PDAUserPasswordPolicy
	{
		[PrimaryKey, NotNull  ] public          Guid PolicyID                      { get; set; } // uniqueidentifier
		[Column,     Nullable ] public          bool?              EnforcePasswordPolicy           { get; set; } // bit
		/// <summary>
		/// Each minimum is an independent int; this class does not relate them to one another or to
		/// MinPasswordLength.
		/// </summary>
		[Column,     NotNull  ] public          int                MinPasswordLength               { get; set; } // int
		[Column,     NotNull  ] public          int                MinNumberUniquePasswords        { get; set; } // int
		[Column,     NotNull  ] public          int                MinNumberNonAlphaCharacters     { get; set; } // int
		[Column,     NotNull  ] public          int                MinNumberLowerCaseCharacters    { get; set; } // int
		[Column,     NotNull  ] public          int                MinNumberUpperCaseCharacters    { get; set; } // int
		[Column,     NotNull  ] public          int                MinNumberNumericCharacters      { get; set; } // int
		[Column,     NotNull  ] public          int                MinNumberAlphaCharacters        { get; set; } // int
		[Column,     NotNull  ] public          int                MaxNumberRepeatingCharacters    { get; set; } // int
		[Column,     Nullable ] public          bool?              EnablePasswordExpiration        { get; set; } // bit
		/// <summary>
		/// The expiration, warning and grace periods are bare ints, with no unit or ordering
		/// between them kept by this class.
		/// </summary>
		[Column,     NotNull  ] public          int                PasswordExpirationPeriod        { get; set; } // int
		[Column,     NotNull  ] public          int                PasswordExpirationWarningPeriod { get; set; } // int
		[Column,     NotNull  ] public          int                PasswordExpirationGracePeriod   { get; set; } // int
		[Column,     Nullable ] public          bool?              EnableIncorrectPasswordLockout  { get; set; } // bit
		/// <summary>
		/// MaxNumberLogonAttempts is required even when EnableIncorrectPasswordLockout is null or
		/// false, so a value is stored either way.
		/// </summary>
		[Column,     NotNull  ] public          int                MaxNumberLogonAttempts          { get; set; } // int
		[Column,     Nullable ] public          bool?              EnableAutoLogout                { get; set; } // bit
		[Column,     NotNull  ] public          int                AutoLogoutInterval              { get; set; } // int
	}
}
