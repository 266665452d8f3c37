/*
 * Maps rows of the dbo view v_QuestionTypeColour for LinqToDB, linking an audit question to a
 * colour identifier and its red, green and blue components.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    [Table("v_QuestionTypeColour", Schema = "dbo", IsView = true)]
    public class VQuestionTypeColour
    {
        [Column("AuditQuestionID"), NotNull] public Guid AuditQuestionID { get; set; }
        [Column("ColourID"), Nullable] public Guid? ColourID { get; set; }
        [Column("Red"), Nullable] public int? Red { get; set; }
        [Column("Green"), Nullable] public int? Green { get; set; }
        [Column("Blue"), Nullable] public int? Blue { get; set; }
        /// <summary>
        /// RowNo is read as a nullable long, not an int.
        /// </summary>
        [Column("RowNo"), Nullable] public long? RowNo { get; set; }

    }
}
