/*
 * Maps dbo.FormImportData rows. Each row describes one form question within a section and is keyed
 * jointly by section order, section title and question order.
 */
using LinqToDB;
using LinqToDB.Mapping;
using System;

namespace mellevan.shared.repositories.models {
  [Table("FormImportData", Schema="dbo")]
  public class FormImportData
  {
    /// <summary>
    /// The key parts are nchar strings padded to the column width, so they sort as text: question
    /// order "10" comes before "2".
    /// </summary>
    [PrimaryKey(1), NotNull] public string SectionOrder        { get; set; } // nchar(10)
    [PrimaryKey(2), NotNull] public string SectionTitle        { get; set; } // nchar(100)
    [Column    , NotNull] public string QuestionText        { get; set; } // nchar(300)
    /// <summary>
    /// Weighting is stored as text and must be parsed before it can be used as a number.
    /// </summary>
    [Column    , NotNull] public string Weighting           { get; set; } // nchar(10)
    [PrimaryKey(3), NotNull] public string QuestionOrder       { get; set; } // nchar(10)
    [Column    , Nullable] public string DescriptionText     { get; set; } // nchar(300)
    [Column    , NotNull] public string QuestionType        { get; set; } // nchar(20)
    [Column    , Nullable] public bool? Required             { get; set; } // bit
    [Column    , Nullable] public string DefaultValue        { get; set; } // nchar(300)
    [Column    , Nullable] public bool? IsSubQuestion        { get; set; } // bit
    [Column    , Nullable] public bool? IsComplexQuestion    { get; set; } // bit
  }
}
