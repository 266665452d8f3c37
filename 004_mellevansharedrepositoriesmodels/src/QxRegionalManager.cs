using System;
using mellevan.shared.repositories.models.interfaces;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	// ReSharper disable InconsistentNaming
	// ReSharper disable PartialTypeWithSinglePart
	// ReSharper disable PartialMethodWithSinglePart
	// ReSharper disable RedundantNameQualifier

	/// <summary>
	/// Server Version : 12.00.2000
	/// </summary>
	[Table(Schema="dbo", Name="qxRegionalManager")]
	public partial class QxRegionalManager
	{
		#region Column mapping
		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RegionalManagerID
		/// </summary>
		[Column, PrimaryKey, NotNull] public Guid RegionalManagerID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RegionalManager
		/// </summary>
		[Column, NotNull] public string RegionalManager { get; set; } // nvarchar(100)

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : Username
		/// </summary>
		[Column, Nullable] public string Username { get; set; } // varchar(100)

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : Password
		/// </summary>
		[Column, Nullable] public string Password { get; set; } // varchar(100)

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : rowguid
		/// </summary>
		[Column("rowguid"), NotNull] public Guid Rowguid { get; set; } // uniqueidentifier(16)

		#endregion
	}
}
