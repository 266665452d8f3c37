using System;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Configuration;
using LinqToDB.Data;
using LinqToDB.DataProvider;
using LinqToDB.Expressions;
using LinqToDB.Mapping;
using LinqToDB.Extensions;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// workflow/system generated notifications to users
	/// </summary>
	[Table(Schema = "dbo", Name = "UserNotification")]
	public class UserNotification
	{
		/// <summary>PK notification to the UserNotification table.</summary>
		[PrimaryKey, NotNull]
		public Guid NotificationID { get; set; } // uniqueidentifier

		/// <summary>FK site the notification is targeting, null if not site specific</summary>
		[Column, Nullable]
		public Guid? SiteID { get; set; } // uniqueidentifier

		/// <summary>FK engineer the notification is targeting, null if all users</summary>
		[Column, Nullable]
		public Guid? EngineerID { get; set; } // uniqueidentifier

		/// <summary>Date Time of when notification created</summary>
		[Column, NotNull]
		public DateTime CreateDate { get; set; } // datetime

		/// <summary>Date after which to discard notification</summary>
		[Column, NotNull]
		public DateTime ExpiryDate { get; set; } // datetime

		/// <summary>MessageText (generally HTML) to be displayed by the client</summary>
		[Column, Nullable]
		public string? MessageText { get; set; } // text

		/// <summary>Text of popup messages (generally HTML) displayed by the client</summary>
		[Column, Nullable]
		public string? MessageTitle { get; set; } // nvarchar(200)

		#region Associations
		#region FK__UserNotif__Engin__5A6F5FCC

		/// <summary>
		/// FK__UserNotif__Engin__5A6F5FCC
		/// </summary>
		[Association(ThisKey="EngineerID", OtherKey="EngineerID", CanBeNull=true)]
		public Engineer? Engineer { get; set; }

		#endregion

		#region FK__UserNotif__SiteI__5B638405

		/// <summary>
		/// FK__UserNotif__SiteI__5B638405
		/// </summary>
		[Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)]
		public Site? Site { get; set; }

		#endregion
		#endregion
	}
}
