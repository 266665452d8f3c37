#pragma warning disable CS1591

using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models
{
	[global::LinqToDB.Mapping.TableAttribute("AuthenticationType", Schema="dbo")]
	public partial class AuthenticationType
	{
		/// <summary>
		/// Globally unique identifier
		/// </summary>
		[global::LinqToDB.Mapping.PrimaryKeyAttribute, global::LinqToDB.Mapping.NotNullAttribute] public Guid AuthenticationTypeID { get; set; } = default!; // uniqueidentifier

		/// <summary>
		/// String that names the authentication method. Only one of the records may be named "None".
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NotNullAttribute] public string AuthenticationMethod { get; set; } = default!; // nvarchar(500)

		/// <summary>
		/// Integer that indicates the number of samples required for this authentication method (default 0 for None).
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public int? SamplesRequired { get; set; } // int

		/// <summary>
		/// Defines the type of NFC tag. TYPE 1 - 2 – Data stored in text format (accepted Record Type Indicator – TNF) Mime type – “application/json”; type – MP
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public int? NFCType { get; set; } // int

		/// <summary>
		/// Mime type – “application/json”; type – MP
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? NFCMimeType { get; set; } // nvarchar(50)

		/// <summary>
		/// What field will be authenticated EG - Serial Number. e.g. {"SerialNumber": ""} then the app takes the value so Serial Number then queries the local database for this information. If it doesnt find a match the typically the NFC is rejected and the technicican sent back to try again.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute] [global::LinqToDB.Mapping.NullableAttribute] public string? NFCField { get; set; } // nvarchar(100)

		/// <summary>
		/// Back-reference to the TAConfig rows that share this AuthenticationTypeID, and a type may
		/// have none. The property starts as null and is filled only when a query loads the
		/// association, so reading it without loading gives null, not an empty list. Both keys are
		/// given as strings, so renaming AuthenticationTypeID on either side breaks the join.
		/// </summary>
		[global::LinqToDB.Mapping.AssociationAttribute(ThisKey="AuthenticationTypeID", OtherKey="AuthenticationTypeID", CanBeNull=true)]
		public IEnumerable<TAConfig> TAConfigs { get; set; } = null!;
	}
}
#pragma warning restore CS1591
