/*
 * Maps dbo.EmbeddableContent, an item of content that can be shown in an iframe, with a title,
 * short name, notes and display order. Three flags choose whether portal users, web users or
 * admins can see it, and it may point at a PowerBIContent row. The EmbeddableContentLinks
 * association lists where the item is attached, joined on ContentID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	[Table(Schema="dbo", Name="EmbeddableContent")]
	public class EmbeddableContent
	{
		[PrimaryKey, NotNull] public Guid ContentID { get; set; }
		[Column, NotNull     (CanBeNull=false)] public string Description { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string Notes { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string ContentTitle { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string ShortName { get; set; }
		/// <summary>
		/// Creation time is required and named as UTC. The modify time below is nullable, so a row
		/// that was never changed has no modify time.
		/// </summary>
		[Column, NotNull     (CanBeNull=false)] public DateTime CreateDateTimeUTC { get; set; }
		[Column, Nullable    (CanBeNull=true)] public DateTime? ModifyDateTimeUTC { get; set; }
		/// <summary>
		/// The three visibility flags are independent bools, so any mix is valid, including all
		/// false.
		/// </summary>
		[Column, NotNull     (CanBeNull=false)] public bool IsPortalUserVisible { get; set; }
		[Column, NotNull     (CanBeNull=false)] public bool IsWebUserVisible { get; set; }
		[Column, NotNull     (CanBeNull=false)] public bool IsAdminVisible { get; set; }
		[Column, Nullable    (CanBeNull=true)] public string IFrameUrl { get; set; }
		/// <summary>
		/// Nullable, so anything that sorts by it has to place rows with no order value itself.
		/// </summary>
		[Column, Nullable    (CanBeNull=true)] public int? DisplayOrder { get; set; }
		[Column, Nullable    (CanBeNull=true)] public Guid? PowerBIContentID { get; set; }

		#region Associations

		/// <summary>
		/// EmbeddableContentLink.FK__Embeddabl__Conte__67001F3A
		/// </summary>
		[Association(ThisKey="ContentID", OtherKey="ContentID", CanBeNull=true)]
		public IEnumerable<EmbeddableContentLink> EmbeddableContentLinks { get; set; }

		/// <summary>
		/// FK__Embeddabl__Power__71889AA5
		/// </summary>
		[Association(ThisKey="PowerBIContentID", OtherKey="PowerBIContentID", CanBeNull=true)]
		public PowerBIContent PowerBIContent { get; set; }

		#endregion
	}
}
