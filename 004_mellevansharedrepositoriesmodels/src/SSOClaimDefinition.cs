/*
 * Maps a single sign-on claim value with its enabled, mobile and web flags, an optional depot and
 * team, and an optional template username with a priority. A claim may belong to a group through
 * SSOGroupClaimDefinitionID. The three associations reach the depot, group and team rows through
 * joins on nullable keys, so a claim missing any of them still appears in results.
 */
using System;
using System.Data.SqlTypes;
using LinqToDB.Mapping;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Table [dbo].[SSOClaimDefinition].
	/// </summary>
	[Table(Schema="dbo", Name="SSOClaimDefinition")]
	public class SSOClaimDefinition
	{
		[PrimaryKey, NotNull] public Guid   SSOClaimDefinitionID       { get; set; } // uniqueidentifier
		/// <summary>
		/// ClaimValue is required and limited to 50 characters by its column. Nothing in this class
		/// checks the length before a write.
		/// </summary>
		[Column,     NotNull] public string ClaimValue                  { get; set; } // nvarchar(50)
		[Column,     Nullable] public string Description                 { get; set; } // nvarchar(256)
		[Column,     NotNull] public bool   Enabled                     { get; set; } // bit
		[Column,     NotNull] public bool   IsMobile                    { get; set; } // bit
		[Column,     NotNull] public bool   IsWeb                       { get; set; } // bit
		[Column,     Nullable] public Guid?  DepotID                     { get; set; } // uniqueidentifier
		[Column,     Nullable] public Guid?  TeamID                      { get; set; } // uniqueidentifier
		/// <summary>
		/// This key ties the claim to an SSOGroupClaimDefinition. That group's SSOClaimDefinitions
		/// collection is the reverse side of the same foreign key.
		/// </summary>
		[Column,     Nullable] public Guid?  SSOGroupClaimDefinitionID   { get; set; } // uniqueidentifier
		[Column,     Nullable] public string TemplateUsername            { get; set; } // nvarchar(30)
		/// <summary>
		/// The priority is a nullable int, so a row with no template username can leave it null. A
		/// null priority is not the same as zero.
		/// </summary>
		[Column,     Nullable] public int?   TemplateUsernamePriority    { get; set; } // int

		#region Associations

		/// <summary>
		/// FK_SSOClaimDefinition_axDepot
		/// </summary>
		[Association(ThisKey="DepotID", OtherKey="DepotID", CanBeNull=true)]
		public AxDepot AxDepot { get; set; }

		/// <summary>
		/// FK__SSOClaimD__SSOGr__2CBE6F0C
		/// </summary>
		[Association(ThisKey="SSOGroupClaimDefinitionID", OtherKey="SSOGroupClaimDefinitionID", CanBeNull=true)]
		public SSOGroupClaimDefinition SSOGroupClaimDefinition { get; set; }

		/// <summary>
		/// FK__SSOClaimD__TeamI__59C61FAD
		/// </summary>
		[Association(ThisKey="TeamID", OtherKey="TeamID", CanBeNull=true)]
		public Team Team { get; set; }

		#endregion
	}
}
