/*
 * Maps a group of single sign-on claim definitions. The group row carries the same kind of
 * settings as each member claim: enabled, mobile and web flags, an optional depot and team, and an
 * optional template username with a priority. Member claims point back through their
 * SSOGroupClaimDefinitionID, which LinqToDB joins into SSOClaimDefinitions.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Table [dbo].[SSOGroupClaimDefinition].
	/// </summary>
	[Table(Schema="dbo", Name="SSOGroupClaimDefinition")]
	public class SSOGroupClaimDefinition
	{
		[PrimaryKey, NotNull] public Guid   SSOGroupClaimDefinitionID     { get; set; } // uniqueidentifier
		/// <summary>
		/// Unlike the per-claim Description, this one is NotNull, so every group row needs a
		/// description.
		/// </summary>
		[Column,     NotNull] public string Description                   { get; set; } // nvarchar(256)
		[Column,     NotNull] public bool   Enabled                       { get; set; } // bit
		[Column,     NotNull] public bool   IsMobile                      { get; set; } // bit
		[Column,     NotNull] public bool   IsWeb                         { get; set; } // bit
		[Column,     Nullable] public Guid?  DepotID                       { get; set; } // uniqueidentifier
		[Column,     Nullable] public Guid?  TeamID                        { get; set; } // uniqueidentifier
		[Column,     Nullable] public string TemplateUsername              { get; set; } // nvarchar(30)
		/// <summary>
		/// The same template username and priority pair also sits on SSOClaimDefinition. Neither
		/// class combines the two levels itself.
		/// </summary>
		[Column,     Nullable] public int?   TemplateUsernamePriority      { get; set; } // int

		#region Associations

		/// <summary>
		/// FK__SSOGroupC__Depot__2AD6269A
		/// </summary>
		[Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
		public AxDepot AxDepot { get; set; }

		/// <summary>
		/// FK__SSOClaimD__SSOGr__2CBE6F0C
		/// </summary>
		[Association(ThisKey="SSOGroupClaimDefinitionID", OtherKey="SSOGroupClaimDefinitionID", CanBeNull=true)]
		public IEnumerable<SSOClaimDefinition> SSOClaimDefinitions { get; set; }

		/// <summary>
		/// FK__SSOGroupC__TeamI__2BCA4AD3
		/// </summary>
		[Association(ThisKey="TeamID", OtherKey="TeamID", CanBeNull=true)]
		public Team Team { get; set; }

		#endregion
	}
}
