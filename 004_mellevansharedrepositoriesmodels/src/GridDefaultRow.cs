/*
 * Maps dbo.GridDefaultRow for LinqToDB: one default cell identified by grid, column and RowIndex,
 * with both a text and a numeric value plus three free custom fields. Grid and GridColumn are
 * required associations, so they are joined as inner joins.
 */
#nullable enable
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Default rows for a grid
    /// </summary>
    [Table(Schema="dbo", Name="GridDefaultRow")]
    public class GridDefaultRow
    {
        [PrimaryKey, NotNull] public Guid   GridDefaultRowID { get; set; } // uniqueidentifier
        [Column,     NotNull] public Guid   GridID           { get; set; } // uniqueidentifier
        [Column,     NotNull] public Guid   GridColumnID     { get; set; } // uniqueidentifier
        /// <summary>
        /// Nothing here declares GridID, GridColumnID and RowIndex unique together, so this mapping
        /// does not prevent duplicates for one cell.
        /// </summary>
        [Column,     NotNull] public int    RowIndex         { get; set; } // int
        [Column,     NotNull] public string TextValue        { get; set; } = null!; // nvarchar(-1)
        /// <summary>
        /// A NotNull float, so a text-only cell still stores a number, which is 0 on a new
        /// instance.
        /// </summary>
        [Column,     NotNull] public double NumericValue     { get; set; } // float
        [Column,     NotNull] public bool   ReadOnly         { get; set; } // bit
        [Column,         Nullable] public string? Custom1 { get; set; } // nvarchar(-1)
        [Column,         Nullable] public string? Custom2 { get; set; } // nvarchar(-1)
        [Column,         Nullable] public string? Custom3 { get; set; } // nvarchar(-1)

        // fk_GridDefaultRow_Grid
        [Association(ThisKey="GridID", OtherKey="GridID", CanBeNull=false)]
        public Grid Grid { get; set; } = null!;

        // fk_GridDefaultRow_GridColumn
        [Association(ThisKey="GridColumnID", OtherKey="GridColumnID", CanBeNull=false)]
        public GridColumn GridColumn { get; set; } = null!;
    }
}
