/*
 * Maps dbo.FUAType rows for LinqToDB as a lookup of follow-up action types with an enabled flag,
 * visibility flags and optional colour, icon and media. FollowUpAction rows reference it by
 * FUATypeID through the FollowUpActions collection, which stays null unless a query loads it.
 */
#nullable enable
using System;
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Types of FollowUpAction that can be raised.
    /// </summary>
    [Table(Schema="dbo", Name="FUAType")]
    public class FUAType
    {
        [PrimaryKey, NotNull]          public Guid   FUATypeID         { get; set; } // uniqueidentifier
        [Column,     NotNull]          public string TypeName          { get; set; } = null!; // nvarchar(100)
        [Column,     NotNull]          public bool   Enabled           { get; set; } // bit
        /// <summary>
        /// Joined to QxColour on ColourID with CanBeNull=true, so the join is a left join and types
        /// without a colour still come back.
        /// </summary>
        [Column,         Nullable]   public Guid?  TypeColourID      { get; set; } // uniqueidentifier
        [Column,     NotNull]          public bool   IsDepotised       { get; set; } // bit
        [Column,     NotNull]          public bool   ExternalVisible   { get; set; } // bit
        [Column,         Nullable]   public string? IconSet           { get; set; } // nvarchar(-1)
        [Column,         Nullable]   public string? IconName          { get; set; } // nvarchar(50)
        /// <summary>
        /// Optional link to Media on MediaID, filled only when a query loads it.
        /// </summary>
        [Column,         Nullable]   public Guid?  MediaID            { get; set; } // uniqueidentifier

        // FUA_FUAType_FK
        [Association(ThisKey="FUATypeID", OtherKey="FUATypeID", CanBeNull=true)]
        public IEnumerable<FollowUpAction> FollowUpActions { get; set; } = null!;

        // FK_FUAType_Media
        [Association(ThisKey="MediaID", OtherKey="MediaID", CanBeNull=true)]
        public Media? Media { get; set; }

        // FK_FUAType_qxColour
        [Association(ThisKey="TypeColourID", OtherKey="ColourID", CanBeNull=true)]
        public QxColour? QxColour { get; set; }
    }
}
