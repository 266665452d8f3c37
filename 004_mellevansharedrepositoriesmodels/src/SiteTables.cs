using System;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>Table [dbo].[SiteFormAuditInterval]: how often a form is audited at a site.</summary>
	[Table(Schema="dbo", Name="SiteFormAuditInterval")]
	public class SiteFormAuditInterval
	{
		[PrimaryKey, NotNull ] public Guid SiteFormID { get; set; } // uniqueidentifier
		[Column,     NotNull ] public Guid SiteID     { get; set; } // uniqueidentifier
		[Column,     NotNull ] public Guid FormID     { get; set; } // uniqueidentifier
	}

	/// <summary>Table [dbo].[SiteMetaData]: at most one row a site.</summary>
	[Table(Schema="dbo", Name="SiteMetaData")]
	public class SiteMetaData
	{
		[PrimaryKey, NotNull ] public Guid SiteID { get; set; } // uniqueidentifier
	}

	/// <summary>Table [dbo].[SiteListGroup].</summary>
	[Table(Schema="dbo", Name="SiteListGroup")]
	public class SiteListGroup
	{
		[PrimaryKey, NotNull ] public Guid SiteListGroupID { get; set; } // uniqueidentifier
	}

	/// <summary>Table [dbo].[SiteImportData]: keyless import rows of the site CSV import.</summary>
	[Table(Schema="dbo", Name="SiteImportData")]
	public class SiteImportData
	{
		[Column,     Nullable] public string SiteName { get; set; } // nvarchar(128)
	}

	/// <summary>Table [dbo].[ScheduledWorkTemplate].</summary>
	[Table(Schema="dbo", Name="ScheduledWorkTemplate")]
	public class ScheduledWorkTemplate
	{
		[PrimaryKey, NotNull ] public Guid ScheduledWorkTemplateID { get; set; } // uniqueidentifier
		[Column,     NotNull ] public Guid ScheduledUnitTemplateID { get; set; } // uniqueidentifier
	}

	/// <summary>Table [dbo].[ScheduledWorkTemplate_History]: the temporal history of ScheduledWorkTemplate.</summary>
	[Table(Schema="dbo", Name="ScheduledWorkTemplate_History")]
	public class ScheduledWorkTemplateHistory
	{
		[Column,     NotNull ] public Guid ScheduledWorkTemplateID { get; set; } // uniqueidentifier
		[Column,     NotNull ] public Guid ScheduledUnitTemplateID { get; set; } // uniqueidentifier
	}

	/// <summary>Table [dbo].[SilvioEventLog]: events a PDA user's device logged.</summary>
	[Table(Schema="dbo", Name="SilvioEventLog")]
	public class SilvioEventLog
	{
		[PrimaryKey, NotNull ] public Guid  SilvioLogID { get; set; } // uniqueidentifier
		[Column,     Nullable] public string PDAUserID  { get; set; } // nvarchar(64)
	}

	/// <summary>Table [dbo].[SilvioGPSLocation]: GPS positions a PDA user's device logged.</summary>
	[Table(Schema="dbo", Name="SilvioGPSLocation")]
	public class SilvioGPSLocation
	{
		[PrimaryKey, NotNull ] public Guid  SilvioGPSID { get; set; } // uniqueidentifier
		[Column,     Nullable] public string PDAUserID  { get; set; } // nvarchar(64)
	}
}
