/*
 * Maps dbo.GridColumn for LinqToDB: one column of a Grid, with its question type, width, operator
 * colours and optional lookup. Each row must match one Grid and one QxQuestionType, both required
 * associations joined as inner joins, while the colour, lookup and child links are optional.
 * QxQuestionQuestions rows point here in two ways, by GridColumnID and by ChildColumnID, which
 * gives two separate collections.
 */
#nullable enable
using System;
using System.Collections.Generic;

using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Configuration for columns/fields within a grid
    /// </summary>
    [Table(Schema="dbo", Name="GridColumn")]
    public class GridColumn
    {
        [Column,         NotNull]          public Guid     GridID                     { get; set; } // uniqueidentifier
        [Column,         Nullable]       public string?  Title                      { get; set; } // nvarchar(50)
        [Column,         Nullable]       public int?     SortOrder                  { get; set; } // int
        /// <summary>
        /// Required, because the QxQuestionType association is CanBeNull=false; an inner join drops
        /// any column whose type row is missing.
        /// </summary>
        [Column,         NotNull]          public Guid     QuestionTypeID             { get; set; } // uniqueidentifier
        /// <summary>
        /// The primary key sits in the middle of the list, but LinqToDB reads the attributes, so
        /// property order does not decide which column is the key.
        /// </summary>
        [Column,     PrimaryKey, NotNull]  public Guid     GridColumnID               { get; set; } // uniqueidentifier
        [Column,         Nullable]       public bool?    Optional                   { get; set; } // bit
        [Column,         Nullable]       public bool?    RequiresSignatoryVerification { get; set; } // bit
        [Column,         Nullable]       public int?     ColumnWidth                { get; set; } // int
        /// <summary>
        /// The column name is given explicitly because the database spells it isComplex; without
        /// the argument, LinqToDB would use the property name IsComplex.
        /// </summary>
        [Column("isComplex"),            Nullable]       public bool?    IsComplex                  { get; set; } // bit
        /// <summary>
        /// Uses the same explicit lower-case name mapping as IsComplex.
        /// </summary>
        [Column("isChild"),              Nullable]       public bool?    IsChild                    { get; set; } // bit
        /// <summary>
        /// Free text of up to 10 characters; nothing here restricts it to particular operators.
        /// </summary>
        [Column,         Nullable]       public string?  Operator                   { get; set; } // nvarchar(10)
        /// <summary>
        /// Joined to QxColour.ColourID through the FKQxColour property, while OperatorFailColour
        /// joins through the property named QxColour. The navigation names do not follow pass and
        /// fail, so pick the matching one.
        /// </summary>
        [Column,         Nullable]       public Guid?    OperatorPassColour         { get; set; } // uniqueidentifier
        [Column,         Nullable]       public Guid?    OperatorFailColour         { get; set; } // uniqueidentifier
        [Column,         Nullable]       public bool?    ContributeToPaymentTotal   { get; set; } // bit
        /// <summary>
        /// Optional link to QxLookupInfo on LookupID, left-joined when a query loads it.
        /// </summary>
        [Column,         Nullable]       public Guid?    LookupID                   { get; set; } // uniqueidentifier
        [Column,     NotNull]          public bool     Enabled                    { get; set; } // bit
        [Column,         Nullable]       public int?     MinWidth                   { get; set; } // int

        // FK__GridColum__Opera__2630A1B7
        [Association(ThisKey="OperatorPassColour", OtherKey="ColourID", CanBeNull=true)]
        public QxColour? FKQxColour { get; set; }

        // FK_QxQuestionQuestions_GridColumn
        [Association(ThisKey="GridColumnID", OtherKey="GridColumnID", CanBeNull=true)]
        public IEnumerable<QxQuestionQuestions> FKQxQuestionQuestions { get; set; } = null!;

        // fk_Grid
        [Association(ThisKey="GridID", OtherKey="GridID", CanBeNull=false)]
        public Grid Grid { get; set; } = null!;

        // fk_GridDefaultRow_GridColumn
        [Association(ThisKey="GridColumnID", OtherKey="GridColumnID", CanBeNull=true)]
        public IEnumerable<GridDefaultRow> GridDefaultRows { get; set; } = null!;

        // fk_QxAuditGridColumn_GridColumn
        [Association(ThisKey="GridColumnID", OtherKey="GridColumnID", CanBeNull=true)]
        public IEnumerable<QxAuditGridColumn> QxAuditGridColumns { get; set; } = null!;

        // FK__GridColum__Opera__2724C5F0
        [Association(ThisKey="OperatorFailColour", OtherKey="ColourID", CanBeNull=true)]
        public QxColour? QxColour { get; set; }

        // FK_GridColumn_qxLookupInfo
        [Association(ThisKey="LookupID", OtherKey="LookupID", CanBeNull=true)]
        public QxLookupInfo? QxLookupInfo { get; set; }

        // FK_QxQuestionQuestions_GridColumnChild
        [Association(ThisKey="GridColumnID", OtherKey="ChildColumnID", CanBeNull=true)]
        public IEnumerable<QxQuestionQuestions> QxQuestionQuestions { get; set; } = null!;

        // fk_QuestionType
        [Association(ThisKey="QuestionTypeID", OtherKey="QuestionTypeID", CanBeNull=false)]
        public QxQuestionType QxQuestionType { get; set; } = null!;
    }
}
