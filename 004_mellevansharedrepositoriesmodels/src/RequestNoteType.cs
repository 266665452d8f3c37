/*
 * Maps dbo.RequestNoteType lookup rows, each a description with internal and enabled bits, and
 * exposes the RequestNote rows that point at it through RequestNoteTypeID. A note's type ID is
 * nullable, so notes without a type appear in no type's RequestNotes.
 */
using LinqToDB.Mapping;
using LinqToDB;
using System;
using System.Collections.Generic;

namespace mellevan.shared.repositories.models;

[Table("RequestNoteType", Schema="dbo")]
public partial class RequestNoteType
{
	[PrimaryKey, NotNull] public Guid RequestNoteTypeID { get; set; } // uniqueidentifier
	[Column,     NotNull] public string Description     { get; set; } = null!; // varchar(256)
	[Column,     NotNull] public bool IsInternal        { get; set; } // bit
	[Column,     NotNull] public bool Enabled           { get; set; } // bit

	#region Associations

	/// <summary>
	/// FK_RequestNote_RequestNoteType_BackReference
	/// </summary>
	[Association(ThisKey="RequestNoteTypeID", OtherKey="RequestNoteTypeID", CanBeNull=true)]
	public IEnumerable<RequestNote> RequestNotes { get; set; } = null!;

	#endregion
}
