using System;
using LinqToDB;
using System.Collections.Generic;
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
	[Table(Schema="dbo", Name="RateGroup")]
	public partial class RateGroup
	{
		#region Column mapping
		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RateGroupID
		/// </summary>
		[PrimaryKey, NotNull] public Guid RateGroupID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RateCategoryID
		/// </summary>
		[Column, NotNull] public Guid RateCategoryID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RateGroupName
		/// </summary>
		[Column, NotNull] public string RateGroupName { get; set; } // nvarchar(100)

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : Enabled
		/// </summary>
		[Column, NotNull] public bool Enabled { get; set; } // bit

		#endregion

		#region Associations
		/// <summary>
		/// FK_RateGroup_RateCategory
		/// </summary>
		[Association(ThisKey="RateCategoryID", OtherKey="RateCategoryID", CanBeNull=false)]
		public RateCategory RateCategory { get; set; }

		/// <summary>
		/// FK_Rate_RateGroup_BackReference
		/// </summary>
		[Association(ThisKey="RateGroupID", OtherKey="RateGroupID", CanBeNull=true)]
		public IEnumerable<Rate> Rates { get; set; }

		#endregion
	}
}
