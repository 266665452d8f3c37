/*
 * Maps a dbo.qxAuditEditJournal row for LinqToDB. Each row is one entry that ties an audit, a web
 * user and an edit reason together, with optional notes and a time. All three foreign keys are
 * non-nullable Guids whose associations are CanBeNull = false, so queries through them use inner
 * joins and each key must match an existing row.
 */
using System;

namespace mellevan.shared.repositories.models
{
    [global::LinqToDB.Mapping.TableAttribute(Schema = @"dbo", Name = @"qxAuditEditJournal")]
    public class QxAuditEditJournal
    {
        [global::LinqToDB.Mapping.PrimaryKeyAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid AuditEditJournalID { get; set; } // uniqueidentifier
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid AuditID { get; set; } // uniqueidentifier
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid WebUserID { get; set; } // uniqueidentifier
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid AuditEditReasonID { get; set; } // uniqueidentifier
        /// <summary>
        /// Optional. QxAuditEditReason.RequiresNotes is not checked here, so a row can be saved
        /// without notes whatever the reason says.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public string Notes { get; set; } // nvarchar(1000)
        /// <summary>
        /// The datetime column stores no offset, so the UTC in the name holds only if whoever
        /// writes the value keeps to it.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.DateTime JournalDateTimeUTC { get; set; } // datetime

        #region Associations

        /// <summary>
        /// FK_qxAuditEditJournal_AuditID__qxAudit_AuditID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditID", OtherKey = "AuditID", CanBeNull = false)]
        public QxAudit QxAudit { get; set; }

        /// <summary>
        /// FK_qxAuditEditJournal_AuditEditReasonID__qxAuditEditReason_AuditEditReasonID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditEditReasonID", OtherKey = "AuditEditReasonID", CanBeNull = false)]
        public QxAuditEditReason QxAuditEditReason { get; set; }

        /// <summary>
        /// FK_qxAuditEditJournal_WebUserID__WebUser_WebUserID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "WebUserID", OtherKey = "WebUserID", CanBeNull = false)]
        public WebUser WebUser { get; set; }

        #endregion
    }
}
