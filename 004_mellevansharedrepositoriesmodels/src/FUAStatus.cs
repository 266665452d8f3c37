/*
 * Maps dbo.FUAStatus rows for LinqToDB as a lookup of status names with on/off flags, a display
 * order and optional icon, colour and media settings. FUAState rows point back here by
 * FUAStatusID, exposed as the FUAStates collection, which stays null unless a query loads it. The
 * optional StatusColourID and MediaID join to QxColour and Media as left joins.
 */
#nullable enable
using System;
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Status codes for Follow Up Actions.
    /// </summary>
    [Table(Schema="dbo", Name="FUAStatus")]
    public class FUAStatus
    {
        [PrimaryKey, NotNull]          public Guid   FUAStatusID        { get; set; } // uniqueidentifier
        [Column,     NotNull]          public string StatusName         { get; set; } = null!; // nvarchar(50)
        [Column,     NotNull]          public bool   Enabled            { get; set; } // bit
        [Column,     NotNull]          public bool   IsCreate           { get; set; } // bit
        [Column,     NotNull]          public bool   IsClosed           { get; set; } // bit
        [Column,     NotNull]          public bool   IsCancelled        { get; set; } // bit
        /// <summary>
        /// Matched against QxColour.ColourID rather than a column of the same name, through the
        /// association's OtherKey. A null value leaves QxColour null.
        /// </summary>
        [Column,         Nullable]   public Guid?  StatusColourID     { get; set; } // uniqueidentifier
        [Column,     NotNull]          public bool   IsDepotised        { get; set; } // bit
        [Column,     NotNull]          public bool   ExternalVisible    { get; set; } // bit
        [Column,     NotNull]          public bool   RequiresNotesChangeTo { get; set; } // bit
        [Column,     NotNull]          public bool   RequiresNotesChangeFrom { get; set; } // bit
        /// <summary>
        /// Plain NotNull int that is 0 on a new instance; no uniqueness is declared, so two
        /// statuses can share a value.
        /// </summary>
        [Column,     NotNull]          public int    DisplayOrder       { get; set; } // int
        /// <summary>
        /// A length of -1 is SQL Server's max length, so this column has no size limit, unlike
        /// IconName's 50 characters.
        /// </summary>
        [Column,         Nullable]   public string? IconSet            { get; set; } // nvarchar(-1)
        [Column,         Nullable]   public string? IconName           { get; set; } // nvarchar(50)
        [Column,         Nullable]   public Guid?  MediaID             { get; set; } // uniqueidentifier

        // FUAState_FUAStatus_FK
        [Association(ThisKey="FUAStatusID", OtherKey="FUAStatusID", CanBeNull=true)]
        public IEnumerable<FUAState> FUAStates { get; set; } = null!;

        // FK_FUAStatus_Media
        [Association(ThisKey="MediaID", OtherKey="MediaID", CanBeNull=true)]
        public Media? Media { get; set; }

        // FK_FUAStatus_qxColour
        [Association(ThisKey="StatusColourID", OtherKey="ColourID", CanBeNull=true)]
        public QxColour? QxColour { get; set; }
    }
}
