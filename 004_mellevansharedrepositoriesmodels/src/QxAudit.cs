/*
 * Maps one row of the dbo.qxAudit table for LinqToDB. The scalar properties are its columns, and
 * the association properties let queries reach the form, customer, site, location and users, plus
 * the many child tables keyed on AuditID. The class holds no logic: every value is whatever the
 * row or the caller put there, and nothing checks one column against another. LinqToDB fills
 * association properties only when a query asks for them, for example through LoadWith, so
 * otherwise they stay null. Associations marked CanBeNull = true are joined as outer joins, so an
 * audit without, say, a customer still comes back.
 */
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// LinqToDB puts these table and schema names into the SQL it generates, so they must match the
    /// database exactly; renaming the class does not change the table it reads.
    /// </summary>
    [global::LinqToDB.Mapping.TableAttribute(Schema = @"dbo", Name = @"qxAudit")]
    public class QxAudit
    {
        /// <summary>
        /// This primary key is also the ThisKey of most associations below, such as sections,
        /// boundaries, edit journals, follow-ups, invoices, orders, payments and credits, so
        /// changing an audit's ID detaches it from all of them. Nothing here assigns it, so a new
        /// instance holds Guid.Empty until the caller sets a value.
        /// </summary>
        [global::LinqToDB.Mapping.PrimaryKeyAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid AuditID { get; set; } // uniqueidentifier

        /// <summary>
        /// Joins to QxForm.FormID through the QxForm association; when null, that association
        /// yields no form.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid? FormID { get; set; } // uniqueidentifier
        /// <summary>
        /// A string key, unlike the Guid keys around it, matched against PDAUser.PDAUserID by the
        /// PDAUser association; the column holds up to 100 characters.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string PDAUserID { get; set; } // nvarchar(100)
        /// <summary>
        /// Key for the Customer association; a null leaves Customer empty while the audit row
        /// itself still loads.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid? CustomerID { get; set; } // uniqueidentifier
        /// <summary>
        /// Key for the Site association, joined the same way as CustomerID.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid? SiteID { get; set; } // uniqueidentifier
        /// <summary>
        /// Null for a row that carries no submit time; the datetime column keeps no time zone, so
        /// readers must agree on which clock it uses.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.DateTime? SubmitDateTime { get; set; } // datetime
        /// <summary>
        /// Raw signature bytes stored in the row itself. The name, timestamp and blob URI columns
        /// that share the Internal prefix are separate columns, and nothing here keeps them in
        /// step.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public byte[] InternalSignature { get; set; } // image
        /// <summary>
        /// External counterpart of InternalSignature, equally independent of its name, timestamp
        /// and blob URI columns.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public byte[] ExternalSignature { get; set; } // image
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.DateTime? InternalSignatureDateTime { get; set; } // datetime
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.DateTime? ExternalSignatureDateTime { get; set; } // datetime
        /// <summary>
        /// No association uses this column. The QxJobForm association below joins on AuditID
        /// instead, so setting JobFormID alone does not change what QxJobForm loads.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid? JobFormID { get; set; } // uniqueidentifier
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string InternalSignatureName { get; set; } // nvarchar(200)
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string ExternalSignatureName { get; set; } // nvarchar(200)
        /// <summary>
        /// A nullable float, so an audit with no score reads back as null rather than 0; callers
        /// must handle that case before doing arithmetic.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public double? AuditScore { get; set; } // float
        /// <summary>
        /// Latitude and Longitude are separate nullable columns, so one may be set without the
        /// other; GeoTagDateTime is likewise independent of both.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public double? Latitude { get; set; } // float
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public double? Longitude { get; set; } // float
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.DateTime? GeoTagDateTime { get; set; } // datetime
        /// <summary>
        /// Has three states: true, false and null. A test such as Resend == true treats null as
        /// false.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public bool? Resend { get; set; } // bit
        /// <summary>
        /// A Guid with no association defined here, so queries must join it by hand.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid? DeferQuestionID { get; set; } // uniqueidentifier
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.DateTime? StartDateTime { get; set; } // datetime
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string DocumentNumber { get; set; } // nvarchar(100)
        /// <summary>
        /// Unlike SysStartTime and SysEndTime, the server date columns are written on every insert
        /// and update, so saving an object that left them null stores null.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.DateTime? ServerCreateDate { get; set; } // datetime
       
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.DateTime? ServerModifyDate { get; set; } // datetime

        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public bool? TrendScoringEnabled { get; set; } // bit

        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public double? TrendScoringAuditScore { get; set; } // float

        /// <summary>
        /// The column caps this at 1000 characters. The InternalSignature bytes can be present at
        /// the same time, since the two are separate columns.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string InternalSignatureBlobURI { get; set; } // nvarchar(1000)
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string ExternalSignatureBlobURI { get; set; } // nvarchar(1000)
        /// <summary>
        /// A nullable time; no code here sets it when the blob URIs are filled.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.DateTime? BlobUploadCompleteDateTime { get; set; } // datetime
        /// <summary>
        /// LocationID, SubLocationID and SiteOperativeID each drive their own optional association:
        /// Location, SubLocation and SiteOperative. Nothing checks that the sub-location belongs to
        /// the location.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid? LocationID { get; set; } // uniqueidentifier
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid? SubLocationID { get; set; } // uniqueidentifier
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid? SiteOperativeID { get; set; } // uniqueidentifier
       
        /// <summary>
        /// ScoreDenominator and its unit are independent nullable values; nothing in this class
        /// applies them to AuditScore.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public double? ScoreDenominator { get; set; } // float

        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string ScoreDenominatorUnit { get; set; } // nvarchar(200)
        /// <summary>
        /// Any ratio of TotalNumericValue to TotalNumericMaxValue is left to the caller. For
        /// example, 7.0 / 10.0 gives 0.7, but 7.0 / 0.0 gives positive infinity and 0.0 / 0.0 gives
        /// NaN, while a null operand makes the lifted result null.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public double? TotalNumericValue { get; set; } // float
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public double? TotalNumericMaxValue { get; set; } // float
        /// <summary>
        /// A nullable int column; nothing in this class applies it to the scores above.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public int? ScoreDPs { get; set; } // int
        /// <summary>
        /// Joined to WebUser.WebUserID by the association named WebUser, so the key name and the
        /// property name differ.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid? LastModifiedWebUserID { get; set; } // uniqueidentifier
        /// <summary>
        /// Not nullable, so a new instance writes false unless set, and the property can never hold
        /// a database null.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public bool EditableAfterSubmit { get; set; } // bit

        /// <summary>
        /// SkipOnInsert and SkipOnUpdate stop LinqToDB from ever writing this column, so the
        /// database must supply it. Values set on the object are dropped on save, and only a read
        /// shows the stored value.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute(SkipOnInsert = true, SkipOnUpdate = true), global::LinqToDB.Mapping.NotNullAttribute] public System.DateTime SysStartTime { get; set; } // datetime2(7)
        /// <summary>
        /// Follows the same write rules as SysStartTime; a freshly constructed instance holds
        /// DateTime.MinValue here until it is read from the database.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute(SkipOnInsert = true, SkipOnUpdate = true), global::LinqToDB.Mapping.NotNullAttribute] public System.DateTime SysEndTime { get; set; } // datetime2(7)

        #region Associations

        /// <summary>
        /// fk_qxAdHocForm__qxAudit_AuditID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditID", OtherKey = "AuditID", CanBeNull = true)]
        public IEnumerable<AxAdHocAssetForm> AxAdHocAssetForms { get; set; }

        /// <summary>
        /// fk_qxJobTaskAssetForm__qxAudit_AuditID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditID", OtherKey = "AuditID", CanBeNull = true)]
        public IEnumerable<AxJobTaskAssetForm> AxJobTaskAssetForms { get; set; }

        /// <summary>
        /// FK_Credit_Audit_AuditID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditID", OtherKey = "AuditID", CanBeNull = true)]
        public IEnumerable<Credit> Credits { get; set; }

        /// <summary>
        /// FK_qxAudit_Customer
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "CustomerID", OtherKey = "CustomerID", CanBeNull = true)]
        public Customer Customer { get; set; }

        /// <summary>
        /// fk_qxFollowUp_qxAudit_AuditID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditID", OtherKey = "AuditID", CanBeNull = true)]
        public IEnumerable<FollowUpAction> FollowUpActions { get; set; }

        /// <summary>
        /// fk_FUAStateEvent_qxAudit_AuditID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditID", OtherKey = "AuditID", CanBeNull = true)]
        public IEnumerable<FUAStateEvent> FUAStateEvents { get; set; }

        /// <summary>
        /// FK_Invoice_Audit_AuditID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditID", OtherKey = "AuditID", CanBeNull = true)]
        public IEnumerable<Invoice> Invoices { get; set; }

        /// <summary>
        /// FK_qxAudit_Location
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "LocationID", OtherKey = "LocationID", CanBeNull = true)]
        public Location Location { get; set; }

        /// <summary>
        /// FK_Order_Audit_AuditID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditID", OtherKey = "AuditID", CanBeNull = true)]
        public IEnumerable<Order> Orders { get; set; }

        /// <summary>
        /// FK_Payment_Audit_AuditID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditID", OtherKey = "AuditID", CanBeNull = true)]
        public IEnumerable<Payment> Payments { get; set; }

        /// <summary>
        /// FK_qxAudit_PDAUser
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "PDAUserID", OtherKey = "PDAUserID", CanBeNull = true)]
        public PDAUser PDAUser { get; set; }

        /// <summary>
        /// fk_qxAuditBoundary_qxAudit_AuditID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditID", OtherKey = "AuditID", CanBeNull = true)]
        public IEnumerable<QxAuditBoundary> QxAuditBoundaries { get; set; }

        /// <summary>
        /// FK_qxAuditEditJournal_AuditID__qxAudit_AuditID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditID", OtherKey = "AuditID", CanBeNull = true)]
        public IEnumerable<QxAuditEditJournal> QxAuditEditJournals { get; set; }

        /// <summary>
        /// fk_qxAuditSection_qxAudit_AuditID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditID", OtherKey = "AuditID", CanBeNull = true)]
        public IEnumerable<QxAuditSection> QxAuditSections { get; set; }

        /// <summary>
        /// FK_qxAudit_Form
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "FormID", OtherKey = "FormID", CanBeNull = true)]
        public QxForm QxForm { get; set; }

        /// <summary>
        /// fk_qxJobForm__qxAudit_AuditID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditID", OtherKey = "AuditID", CanBeNull = true)]
        public IEnumerable<QxJobForm> QxJobForms { get; set; }

        /// <summary>
        /// fk_ReferentialDataLinkChild_qxAudit_AuditID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditID", OtherKey = "AuditID", CanBeNull = true)]
        public IEnumerable<ReferentialDataLinkChild> ReferentialDataLinkChilds { get; set; }

        /// <summary>
        /// fk_ReferentialDataLinkParent_qxAudit_AuditID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditID", OtherKey = "AuditID", CanBeNull = true)]
        public IEnumerable<ReferentialDataLinkParent> ReferentialDataLinkParents { get; set; }

        /// <summary>
        /// FK_qxAudit_Site
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "SiteID", OtherKey = "SiteID", CanBeNull = true)]
        public Site Site { get; set; }

        /// <summary>
        /// FK_qxAudit_SiteOperative
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "SiteOperativeID", OtherKey = "SiteOperativeID", CanBeNull = true)]
        public SiteOperative SiteOperative { get; set; }

        /// <summary>
        /// FK_qxAudit_SubLocation
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "SubLocationID", OtherKey = "SubLocationID", CanBeNull = true)]
        public SubLocation SubLocation { get; set; }

        /// <summary>
        /// FK_qxAudit_LastModifiedWebUser
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "LastModifiedWebUserID", OtherKey = "WebUserID", CanBeNull = true)]
        public WebUser WebUser { get; set; }

        /// <summary>
        /// FK_QxAudit_QxJobForm
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditID", OtherKey = "AuditID", CanBeNull = true)]
        public QxJobForm QxJobForm { get; set; }

        #endregion
    }
}
