/*
 * Maps dbo.Grid for LinqToDB, holding display and editing settings for one grid keyed by GridID.
 * Four child collections (columns, default rows, audit grids and form sections) all join back on
 * GridID and stay null until a query loads them. Most settings are nullable bools, so each can be
 * true, false or unset, and readers must decide what unset means.
 */
#nullable enable
using System;
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Configuration for a grid
    /// </summary>
    [Table(Schema="dbo", Name="Grid")]
    public class Grid
    {
        [PrimaryKey, NotNull]          public Guid   GridID                        { get; set; } // uniqueidentifier
        [Column,         Nullable]   public string? Title                         { get; set; } // nvarchar(50)
        /// <summary>
        /// A nullable bit, so null is distinct from false; test it with == true rather than a cast,
        /// which throws on null.
        /// </summary>
        [Column,         Nullable]   public bool?  AllowInsert                   { get; set; } // bit
        [Column,         Nullable]   public bool?  AllowEdit                     { get; set; } // bit
        [Column,         Nullable]   public bool?  AllowDelete                   { get; set; } // bit
        [Column,         Nullable]   public bool?  ShowLineTotal                 { get; set; } // bit
        [Column,         Nullable]   public bool?  ShowSubTotal                  { get; set; } // bit
        /// <summary>
        /// Holds a function name as text of up to 20 characters; nothing here checks it against a
        /// known set, and SubTotalFunction follows the same rule.
        /// </summary>
        [Column,         Nullable]   public string? LineTotalFunction             { get; set; } // nvarchar(20)
        [Column,         Nullable]   public string? SubTotalFunction              { get; set; } // nvarchar(20)
        [Column,         Nullable]   public bool?  AutoAddRow                    { get; set; } // bit
        [Column,         Nullable]   public bool?  ContributeToPaymentTotal      { get; set; } // bit
        [Column,         Nullable]   public string? DefaultTableGridView          { get; set; } // nvarchar(-1)
        [Column,         Nullable]   public string? HeaderColumn                 { get; set; } // nvarchar(50)
        /// <summary>
        /// Unlike the other flags, this one is NotNull, so it is false on a new instance and always
        /// has a value when written.
        /// </summary>
        [Column,     NotNull]          public bool   HeaderColumnFrozen            { get; set; } // bit
        /// <summary>
        /// Width and minimum width are independent nullable ints; nothing here keeps
        /// HeaderColumnWidth at or above HeaderColumnMinWidth.
        /// </summary>
        [Column,         Nullable]   public int?   HeaderColumnWidth             { get; set; } // int
        [Column,         Nullable]   public int?   HeaderColumnMinWidth          { get; set; } // int
        [Column,         Nullable]   public string? DefaultTabletGridView          { get; set; } // nvarchar(-1)

        // FK_GridColumn_Grid
        [Association(ThisKey="GridID", OtherKey="GridID", CanBeNull=true)]
        public IEnumerable<GridColumn> GridColumns { get; set; } = null!;

        // FK_GridDefaultRow_Grid
        [Association(ThisKey="GridID", OtherKey="GridID", CanBeNull=true)]
        public IEnumerable<GridDefaultRow> GridDefaultRows { get; set; } = null!;

        // FK_QxAuditGrid_Grid
        [Association(ThisKey="GridID", OtherKey="GridID", CanBeNull=true)]
        public IEnumerable<QxAuditGrid> QxAuditGrids { get; set; } = null!;

        // FK_QxFormSection_Grid
        [Association(ThisKey="GridID", OtherKey="GridID", CanBeNull=true)]
        public IEnumerable<QxFormSection> QxFormSections { get; set; } = null!;
    }
}
