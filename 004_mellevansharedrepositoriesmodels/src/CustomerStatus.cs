/*
 * Maps dbo.CustomerStatus, a named status with flags. Customers that point at it are reached
 * through the Customers association, keyed on CustomerStatusID.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="CustomerStatus")]
	public class CustomerStatus
	{
		[PrimaryKey, NotNull] public Guid CustomerStatusID { get; set; }
		[Column, NotNull     (CanBeNull=false)] public string StatusName { get; set; }
		[Column, NotNull     (CanBeNull=false)] public bool Enabled { get; set; }
		/// <summary>
		/// A required flag stored on the status row; any rule that stops job creation for customers
		/// in this status must be applied by code reading this value.
		/// </summary>
		[Column, NotNull     (CanBeNull=false)] public bool DisableJobCreate { get; set; }

		#region Associations

		/// <summary>
		/// Customer.FK_Customer_CustomerStatusID
		/// </summary>
		[Association(ThisKey="CustomerStatusID", OtherKey="CustomerStatusID", CanBeNull=true)]
		public IEnumerable<Customer> Customers { get; set; }

		#endregion
	}
}
