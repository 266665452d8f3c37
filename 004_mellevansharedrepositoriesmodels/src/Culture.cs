/*
 * Maps rows of the dbo.Culture table for LinqToDB queries and exposes the CustomerConfig and
 * PDAUser rows that point at a culture through their DefaultLanguage key.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema = "dbo", Name = "Culture")]
	public class Culture
	{
		/// <summary>
		/// Guid key held by CustomerConfig.DefaultLanguage and PDAUser.DefaultLanguage, so those
		/// columns carry this ID rather than CultureCode.
		/// </summary>
		[PrimaryKey, NotNull] public Guid CultureID { get; set; }
		[Column, Nullable] public string CultureLabel { get; set; }
		[Column, Nullable] public string CultureCode { get; set; }

		#region Associations
		/// <summary>
		///  FK_CustomerConfig_Culture
		/// </summary>
		[Association(ThisKey = nameof(CultureID), OtherKey = nameof(CustomerConfig.DefaultLanguage), CanBeNull = true)]
		public IEnumerable<CustomerConfig> CustomerConfigs { get; set; }

		/// <summary>
		///  FK_PDAUsers_Culture
		/// </summary>
		[Association(ThisKey = nameof(CultureID), OtherKey = nameof(PDAUser.DefaultLanguage), CanBeNull = true)]
		public IEnumerable<PDAUser> PDAUsers { get; set; }
		#endregion
	}
}
