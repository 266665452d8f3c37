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
	[Table(Schema="dbo", Name="RateCategory")]
	public partial class RateCategory
	{
		#region Column mapping
		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RateCategoryID
		/// </summary>
		[PrimaryKey, NotNull] public Guid RateCategoryID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RateCategoryName
		/// </summary>
		[Column, NotNull] public string RateCategoryName { get; set; } // nvarchar(100)

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : Enabled
		/// </summary>
		[Column, NotNull] public bool Enabled { get; set; } // bit

		#endregion

		#region Associations
		/// <summary>
		/// FK_Contract_RateCategory_BackReference
		/// </summary>
		[Association(ThisKey="RateCategoryID", OtherKey="RateCategoryID", CanBeNull=true)]
		public IEnumerable<Contract> Contracts { get; set; }

		/// <summary>
		/// FK_Engineer_RateCategory_BackReference
		/// </summary>
		[Association(ThisKey="RateCategoryID", OtherKey="RateCategoryID", CanBeNull=true)]
		public IEnumerable<Engineer> Engineers { get; set; }

		/// <summary>
		/// FK_RateGroup_RateCategory_BackReference
		/// </summary>
		[Association(ThisKey="RateCategoryID", OtherKey="RateCategoryID", CanBeNull=true)]
		public IEnumerable<RateGroup> RateGroups { get; set; }

		#endregion
	}
}
