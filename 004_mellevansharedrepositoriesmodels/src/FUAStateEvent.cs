/*
 * Maps each row of dbo.FUAStateEvent for LinqToDB: a named event against one FUAState, with its
 * entry time and optional links to a web user, PDA user, job and audit row. The scalar properties
 * carry the column values. The five association properties are navigations that LinqToDB fills
 * only when a query loads them, joining on the listed keys.
 */
#nullable enable
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Represents a change in state for a FUA
    /// </summary>
    [Table(Schema="dbo", Name="FUAStateEvent")]
    public class FUAStateEvent
    {
        [PrimaryKey, NotNull] public Guid               FUAStateEventID { get; set; } // uniqueidentifier
        /// <summary>
        /// Required link to the parent FUAState. Its association sets CanBeNull=false, so LinqToDB
        /// joins it as an inner join, while the other four links are nullable and join as left
        /// joins.
        /// </summary>
        [Column,     NotNull] public Guid               FUAStateID      { get; set; } // uniqueidentifier
        /// <summary>
        /// The null! initializer only silences the nullable warning, so a new instance holds null
        /// here until assigned; set it before inserting into this NotNull column.
        /// </summary>
        [Column,     NotNull] public string             StateEventName  { get; set; } = null!; // nvarchar(100)
        /// <summary>
        /// A datetime column carries no offset, and nothing here converts values to UTC, so callers
        /// must supply the UTC value themselves.
        /// </summary>
        [Column,     NotNull] public DateTime           EntryDateUTC    { get; set; } // datetime
        [Column,         Nullable] public Guid?             WebUserID       { get; set; } // uniqueidentifier
        [Column,         Nullable] public string?            PDAUserID       { get; set; } // nvarchar(100)
        [Column,         Nullable] public Guid?             JobID           { get; set; } // uniqueidentifier
        [Column,         Nullable] public Guid?             AuditID         { get; set; } // uniqueidentifier
        [Column,         Nullable] public string?            Notes           { get; set; } // nvarchar(-1)
        [Column,         Nullable] public string?            BlobURI         { get; set; } // nvarchar(-1)

        // FK_FUAStateEvent_FUAState
        [Association(ThisKey="FUAStateID", OtherKey="FUAStateID", CanBeNull=false)]
        public FUAState? FUAState { get; set; }

        // FK_FUAStateEvent_Job
        [Association(ThisKey="JobID", OtherKey="JobID", CanBeNull=true)]
        public Job? Job { get; set; }

        // FK_FUAStateEvent_PDAUser
        [Association(ThisKey="PDAUserID", OtherKey="PDAUserID", CanBeNull=true)]
        public PDAUser? PDAUser { get; set; }

        // FK_FUAStateEvent_qxAudit
        [Association(ThisKey="AuditID", OtherKey="AuditID", CanBeNull=true)]
        public QxAudit? QxAudit { get; set; }

        // FK_FUAStateEvent_WebUser
        [Association(ThisKey="WebUserID", OtherKey="WebUserID", CanBeNull=true)]
        public WebUser? WebUser { get; set; }
    }
}
