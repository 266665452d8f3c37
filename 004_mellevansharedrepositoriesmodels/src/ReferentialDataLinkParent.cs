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
	[Table(Schema="dbo", Name="ReferentialDataLinkParent")]
	public partial class ReferentialDataLinkParent : IJobOptionalChildEntity
	{
		#region Column mapping
		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RefDataLinkParentID
		/// </summary>
		[PrimaryKey, NotNull] public Guid RefDataLinkParentID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : Description
		/// </summary>
		[Column, NotNull] public string Description { get; set; } // nvarchar(255)

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : CreateDateUTC
		/// </summary>
		[Column, NotNull] public DateTime CreateDateUTC { get; set; } // datetime

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : CreateWebUserID
		/// </summary>
		[Column, Nullable] public Guid? CreateWebUserID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : ModifyDateUTC
		/// </summary>
		[Column, Nullable] public DateTime? ModifyDateUTC { get; set; } // datetime

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : ModifyWebUserID
		/// </summary>
		[Column, Nullable] public Guid? ModifyWebUserID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : JobID
		/// </summary>
		[Column, Nullable] public Guid? JobID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : AuditID
		/// </summary>
		[Column, Nullable] public Guid? AuditID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : InvoiceID
		/// </summary>
		[Column, Nullable] public Guid? InvoiceID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : FollowUpActionID
		/// </summary>
		[Column, Nullable] public Guid? FollowUpActionID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : RequestID
		/// </summary>
		[Column, Nullable] public Guid? RequestID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : QuoteID
		/// </summary>
		[Column, Nullable] public Guid? QuoteID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : AssetID
		/// </summary>
		[Column, Nullable] public Guid? AssetID { get; set; } // uniqueidentifier

		/// <summary>
		/// Server Version : 12.00.2000
		/// Column         : IoTAlertID
		/// </summary>
		[Column, Nullable] public Guid? IoTAlertID { get; set; } // uniqueidentifier

		#endregion

		#region Associations
		/// <summary>
		/// FK_ReferentialDataLinkParent_axAsset
		/// </summary>
		[Association(ThisKey="AssetID", OtherKey="AssetID", CanBeNull=true)]
		public AxAsset AxAsset { get; set; }

		/// <summary>
		/// FK_ReferentialDataLinkParent_WebUser
		/// </summary>
		[Association(ThisKey="CreateWebUserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser FKWebUser { get; set; }

		/// <summary>
		/// FK_ReferentialDataLinkParent_FollowUpAction
		/// </summary>
		[Association(ThisKey="FollowUpActionID", OtherKey="FollowUpActionID", CanBeNull=true)]
		public FollowUpAction FollowUpAction { get; set; }

		/// <summary>
		/// FK_ReferentialDataLinkParent_Invoice
		/// </summary>
		[Association(ThisKey="InvoiceID", OtherKey="InvoiceID", CanBeNull=true)]
		public Invoice Invoice { get; set; }

		/// <summary>
		/// FK_ReferentialDataLinkParent_IoTAlert
		/// </summary>
		[Association(ThisKey="IoTAlertID", OtherKey="AlertID", CanBeNull=true)]
		public IoTAlert IoTAlert { get; set; }

		/// <summary>
		/// FK_ReferentialDataLinkParent_Job
		/// </summary>
		[Association(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
		public Job Job { get; set; }

		/// <summary>
		/// FK_ReferentialDataLinkParent_Quote
		/// </summary>
		[Association(ThisKey="QuoteID", OtherKey="QuoteID", CanBeNull=true)]
		public Quote Quote { get; set; }

		/// <summary>
		/// FK_ReferentialDataLinkParent_qxAudit
		/// </summary>
		[Association(ThisKey="AuditID", OtherKey="AuditID", CanBeNull=true)]
		public QxAudit QxAudit { get; set; }

		/// <summary>
		/// FK_ReferentialDataLinkChild_Parent_BackReference
		/// </summary>
		[Association(ThisKey="RefDataLinkParentID", OtherKey="RefDataLinkParentID", CanBeNull=true)]
		public IEnumerable<ReferentialDataLinkChild> ReferentialDataLinkChilds { get; set; }

		/// <summary>
		/// FK_ReferentialDataLinkParent_Request
		/// </summary>
		[Association(ThisKey="RequestID", OtherKey="RequestID", CanBeNull=true)]
		public Request Request { get; set; }

		/// <summary>
		/// FK_ReferentialDataLinkParent_WebUser1
		/// </summary>
		[Association(ThisKey="ModifyWebUserID", OtherKey="WebUserID", CanBeNull=true)]
		public WebUser WebUser { get; set; }

		#endregion
	}
}
