/*
 * Maps dbo.PasswordHistory rows. Each row stores a hash and salt pair for a PDAUser, along with an
 * optional date, web user id and password text.
 */
using System;
using System.Linq.Expressions;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Database       : mellevan
	/// Schema         : dbo
	/// Table          : PasswordHistory
	/// </summary>
	[Table("PasswordHistory", Schema=@"dbo")]
	public class PasswordHistory
	{
		[PrimaryKey, NotNull ] public Guid      PasswordHistoryID { get; set; } // uniqueidentifier
		/// <summary>
		/// This key is required and tied to PDAUser with CanBeNull=false, so navigating to PDAUser
		/// in a query makes an inner join on this string.
		/// </summary>
		[Column,     NotNull ] public string    PDAUserID         { get; set; } // nvarchar(50)
		[Column,     Nullable] public DateTime? HistoryDate       { get; set; } // datetime
		/// <summary>
		/// WebUserID has no association declared in this class.
		/// </summary>
		[Column,     Nullable] public Guid?     WebUserID         { get; set; } // uniqueidentifier
		[Column,     NotNull ] public string    PWHash            { get; set; } // varchar(max)
		[Column,     NotNull ] public string    PWSalt            { get; set; } // varchar(max)
		[Column,     Nullable] public string    Password          { get; set; } // varchar(max)

		#region Associations

		/// <summary>
		/// fk_PasswordHistoryPDAUserID
		/// </summary>
		[Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=false)]
		public PDAUser PDAUser { get; set; }

		#endregion
	}
}
