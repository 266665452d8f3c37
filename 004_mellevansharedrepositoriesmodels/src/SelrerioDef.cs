using LinqToDB.Mapping;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Defines a custom field; per-job values live in SelrerioDefData rows keyed by SelrerioDefID, and
	/// QxQuestion refers here through UpdateSelrerioDefID.
	/// </summary>
	[Table(Schema = @"dbo", Name = @"selrerioDef")]
	public class SelrerioDef
	{
		/// <summary>
		/// Column names in this table start with a lower-case prefix, so the explicit names must
		/// stay when properties are renamed.
		/// </summary>
		[Column("selrerioDefID"      ), PrimaryKey, NotNull] public System.Guid SelrerioDefID   { get; set; } // uniqueidentifier
		/// <summary>
		/// varchar rather than nvarchar, so these three columns hold non-Unicode text up to 100
		/// characters.
		/// </summary>
		[Column("selrerioDefName"    ),             NotNull] public string      SelrerioDefName { get; set; } // varchar(100)
		[Column("selrerioDefLabel"   ),             NotNull] public string      SelrerioDefLabel { get; set; } // varchar(100)
		[Column("selrerioEntityName" ),             NotNull] public string      SelrerioEntityName { get; set; } // varchar(100)
		[Column,                                NotNull] public bool        Enabled     { get; set; } // bit
		/// <summary>
		/// Nullable, so code reading it must decide how to treat null as well as true and false.
		/// </summary>
		[Column,                               Nullable] public bool?       ContributeToPaymentTotal { get; set; } // bit

		#region Associations

		/// <summary>
		/// FK_selrerioDefData_selrerioDef_BackReference
		/// </summary>
		[Association(ThisKey = "SelrerioDefID", OtherKey = "SelrerioDefID", CanBeNull = true)]
		public IEnumerable<SelrerioDefData> SelrerioDefDatas { get; set; }

		/// <summary>
		/// FK_QxQuestion_selrerioDef1_BackReference
		/// </summary>
		[Association(ThisKey = "SelrerioDefID", OtherKey = "UpdateSelrerioDefID", CanBeNull = true)]
		public IEnumerable<QxQuestion> QxQuestions { get; set; }

		#endregion
	}
}
