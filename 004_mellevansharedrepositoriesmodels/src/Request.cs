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
	[Table(Schema="dbo", Name="Request")]
	public partial class Request
	{
		#region Column mapping
		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RequestID
		/// </summary>
		[PrimaryKey, NotNull] public Guid RequestID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RequestTypeID
		/// </summary>
		[Column, NotNull] public Guid RequestTypeID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : SubmitClientPortalUserID
		/// </summary>
		[Column, Nullable] public Guid? SubmitClientPortalUserID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : ModifyClientPortalUserID
		/// </summary>
		[Column, Nullable] public Guid? ModifyClientPortalUserID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : SubmitDateUTC
		/// </summary>
		[Column, NotNull] public DateTime SubmitDateUTC { get; set; } // datetime

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : ModifyDateUTC
		/// </summary>
		[Column, Nullable] public DateTime? ModifyDateUTC { get; set; } // datetime

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RequestJSONURI
		/// </summary>
		[Column, Nullable] public string RequestJSONURI { get; set; } // nvarchar(200)

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RequestTypeStatusID
		/// </summary>
		[Column, NotNull] public Guid RequestTypeStatusID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : CancelNotes
		/// </summary>
		[Column, Nullable] public string CancelNotes { get; set; } // nvarchar(4000)

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : CompleteNotes
		/// </summary>
		[Column, Nullable] public string CompleteNotes { get; set; } // nvarchar(4000)

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : Description
		/// </summary>
		[Column, Nullable] public string Description { get; set; } // varchar(2000)

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RequestRefNo
		/// </summary>
		[Identity] public int RequestRefNo { get; set; } // int

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : SubmitWebUserID
		/// </summary>
		[Column, Nullable] public Guid? SubmitWebUserID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : ModifyWebUserID
		/// </summary>
		[Column, Nullable] public Guid? ModifyWebUserID { get; set; } // uniqueidentifier

		#endregion

		#region Associations
		/// <summary>
		/// FK_Request_SubmitClientPortalUser
		/// </summary>
		[Association(ThisKey="SubmitClientPortalUserID", OtherKey="ClientPortalUserID", CanBeNull=true)]
		public ClientPortalUser ClientPortalUser { get; set; }

		/// <summary>
		/// FK_Request_ModifyClientPortalUser
		/// </summary>
		[Association(ThisKey="ModifyClientPortalUserID", OtherKey="ClientPortalUserID", CanBeNull=true)]
		public ClientPortalUser FKClientPortalUser { get; set; }

		/// <summary>
		/// FK_Request_SubmitWebUser
		/// </summary>
		[Association(ThisKey="SubmitWebUserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser FKWebUser { get; set; }

		/// <summary>
		/// FK_ReferentialDataLinkChild_Request_BackReference
		/// </summary>
		[Association(ThisKey="RequestID", OtherKey="RequestID", CanBeNull=true)]
		public IEnumerable<ReferentialDataLinkChild> ReferentialDataLinkChilds { get; set; }

		/// <summary>
		/// FK_ReferentialDataLinkParent_Request_BackReference
		/// </summary>
		[Association(ThisKey="RequestID", OtherKey="RequestID", CanBeNull=true)]
		public IEnumerable<ReferentialDataLinkParent> ReferentialDataLinkParents { get; set; }

		/// <summary>
		/// FK_RequestNote_Request_BackReference
		/// </summary>
		[Association(ThisKey="RequestID", OtherKey="RequestID", CanBeNull=true)]
		public IEnumerable<RequestNote> RequestNotes { get; set; }

		/// <summary>
		/// FK_Request_RequestType
		/// </summary>
		[Association(ThisKey="RequestTypeID", OtherKey="RequestTypeID", CanBeNull=false)]
		public RequestType RequestType { get; set; }

		/// <summary>
		/// FK_Request_RequestTypeStatus
		/// </summary>
		[Association(ThisKey="RequestTypeStatusID", OtherKey="RequestTypeStatusID", CanBeNull=false)]
		public RequestTypeStatus RequestTypeStatus { get; set; }

		/// <summary>
		/// FK_Request_ModifyWebUser
		/// </summary>
		[Association(ThisKey="ModifyWebUserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser WebUser { get; set; }

		#endregion
	}
}
