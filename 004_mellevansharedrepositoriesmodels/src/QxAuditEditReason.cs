/*
 * Maps the dbo.qxAuditEditReason lookup table for LinqToDB; its QxAuditEditJournals association
 * lists the journal entries that cite each reason through AuditEditReasonID.
 */
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models
{
    [global::LinqToDB.Mapping.TableAttribute(Schema = @"dbo", Name = @"qxAuditEditReason")]
    public class QxAuditEditReason
    {
        [global::LinqToDB.Mapping.PrimaryKeyAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid AuditEditReasonID { get; set; } // uniqueidentifier
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string Description { get; set; } // nvarchar(100)
        /// <summary>
        /// Not nullable. No code here filters on Enabled, so disabled reasons still load unless a
        /// query excludes them.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public bool Enabled { get; set; } // bit
        /// <summary>
        /// A stored flag only; nothing in these classes enforces it on QxAuditEditJournal.Notes.
        /// </summary>
        [global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public bool RequiresNotes { get; set; } // bit

        #region Associations

        /// <summary>
        /// FK_qxAuditEditJournal_AuditEditReasonID__qxAuditEditReason_AuditEditReasonID
        /// </summary>
        [global::LinqToDB.Mapping.AssociationAttribute(ThisKey = "AuditEditReasonID", OtherKey = "AuditEditReasonID", CanBeNull = true)]
        public IEnumerable<QxAuditEditJournal> QxAuditEditJournals { get; set; }

        #endregion
    }
}
