/*
 * Maps one row of dbo.qxFormSection for LinqToDB and declares the joins that reach its form, grid,
 * media, repeat-title question, buttons, display criteria, audit sections, questions and flow
 * validations. Every column except the key is nullable, so readers must handle null flags and null
 * references. LinqToDB fills the association properties only when a query loads them, for example
 * with LoadWith; otherwise they stay null.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models;

[Table("qxFormSection", Schema="dbo")]
public class QxFormSection
{
	[PrimaryKey]
	[NotNull] public Guid FormSectionID { get; set; } // uniqueidentifier
	[Column, Nullable] public string? SectionTitle { get; set; } // nvarchar(600)
	[Column, Nullable] public int? SectionOrder { get; set; } // int
	[Column, Nullable] public Guid? FormID { get; set; } // uniqueidentifier
	[Column, Nullable] public bool? Enabled { get; set; } // bit
	[Column, Nullable] public bool? IsDynamicSection { get; set; } // bit
	[Column, Nullable] public string? Custom1 { get; set; } // nvarchar(255)
	[Column, Nullable] public string? Custom2 { get; set; } // nvarchar(255)
	[Column, Nullable] public string? Custom3 { get; set; } // nvarchar(255)
	[Column, Nullable] public Guid? GridID { get; set; } // uniqueidentifier
	[Column, Nullable] public string? ValidationMethod { get; set; } // nvarchar(100)
	[Column, Nullable] public bool? ExpandAll { get; set; } // bit
	[Column, Nullable] public Guid? MediaID { get; set; } // uniqueidentifier
	[Column, Nullable] public bool? IsDocument { get; set; } // bit
	[Column, Nullable] public bool? RecordRead { get; set; } // bit
	[Column, Nullable] public bool? HideQuestionTray { get; set; } // bit
	[Column, Nullable] public string? BlobSectionURI { get; set; } // nvarchar(4000)
	[Column, Nullable] public bool? IsRepeatable { get; set; } // bit
	[Column, Nullable] public Guid? RepeatSectionTitleQuestionID { get; set; } // uniqueidentifier
	/// <summary>
	/// MinRepeats and MaxRepeats are stored as text of up to ten characters, not integers, so any
	/// numeric use needs parsing and must cope with null or non-numeric values.
	/// </summary>
	[Column, Nullable] public string? MinRepeats { get; set; } // nvarchar(10)
	[Column, Nullable] public string? MaxRepeats { get; set; } // nvarchar(10)
	[Column, Nullable] public bool? HideSectionWhenMinRepeatsZero { get; set; } // bit
	[Column, Nullable] public bool? PromptForAddAnotherIfRepeatable { get; set; } // bit

	/// <summary>
	/// Joins the flow validations whose SuccessNextSection points at this section. The property
	/// name does not say so, and this is a different set from NxQuestionFlowValidations below,
	/// which follows ErrorNextSection.
	/// </summary>
	[Association(ThisKey="FormSectionID", OtherKey="SuccessNextSection", CanBeNull=true)]
	public IEnumerable<NxQuestionFlowValidation> FKNxQuestionFlowValidations { get; set; }
	/// <summary>
	/// fk_SectionToGrid
	/// </summary>
	[Association(ThisKey="GridID", OtherKey="GridID", CanBeNull=true)]
	public Grid? Grid { get; set; }
	/// <summary>
	/// FK_qxFormSection_Media
	/// </summary>
	[Association(ThisKey="MediaID", OtherKey="MediaID", CanBeNull=true)]
	public Media? Media { get; set; }
	/// <summary>
	/// Flow validations whose ErrorNextSection is this section.
	/// </summary>
	[Association(ThisKey="FormSectionID", OtherKey="ErrorNextSection", CanBeNull=true)]
	public IEnumerable<NxQuestionFlowValidation> NxQuestionFlowValidations { get; set; }
	/// <summary>
	/// Buttons and audit sections link to this section through their SectionID column, not through
	/// a column named FormSectionID.
	/// </summary>
	[Association(ThisKey="FormSectionID", OtherKey="SectionID", CanBeNull=true)]
	public IEnumerable<NxSectionButton> NxSectionButtons { get; set; }
	[Association(ThisKey="FormSectionID", OtherKey="SectionID", CanBeNull=true)]
	public IEnumerable<QxAuditSection> QxAuditSections { get; set; }
	/// <summary>
	/// FK_qxFormSection_qxForm
	/// </summary>
	[Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
	public QxForm? QxForm { get; set; }
	/// <summary>
	/// Display criteria join on a FormSectionID column of the same name.
	/// </summary>
	[Association(ThisKey="FormSectionID", OtherKey="FormSectionID", CanBeNull=true)]
	public IEnumerable<QxFormSectionDisplayCriteria> QxFormSectionDisplayCriterias { get; set; }
	/// <summary>
	/// FK_qxFormSection_qxQuestion
	/// </summary>
	[Association(ThisKey="RepeatSectionTitleQuestionID", OtherKey="QuestionID", CanBeNull=true)]
	public QxQuestion? QxQuestion { get; set; }
	/// <summary>
	/// Questions placed in this section through their SectionID. This differs from QxQuestion
	/// above, which is the single question named by RepeatSectionTitleQuestionID.
	/// </summary>
	[Association(ThisKey="FormSectionID", OtherKey="SectionID", CanBeNull=true)]
	public IEnumerable<QxQuestion> QxQuestions { get; set; }
}
