/*
 * Maps dbo.HubButton for LinqToDB: one button on a hub configuration, with its title resource
 * name, type, icon, location text and sort order. Only HubConfig is required, and it is joined as
 * an inner join. The button can also point to an online query, form, scan config or
 * time-attendance config, and to a customer, site, location or sublocation; each of these is
 * joined as a left join when a query loads it. This mapping does not say which of those targets a
 * given ButtonType uses.
 */
#nullable enable
using System;

using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    /// <summary>
    /// Configuration for hub buttons in the PDA app
    /// </summary>
    [Table(Schema="dbo", Name="HubButton")]
    public class HubButton
    {
        [PrimaryKey, NotNull]          public Guid   HubButtonID              { get; set; } // uniqueidentifier
        /// <summary>
        /// Required owner; any button with no matching HubConfig row is dropped by an inner join
        /// over HubConfig.
        /// </summary>
        [Column,     NotNull]          public Guid   HubConfigID              { get; set; } // uniqueidentifier
        [Column,     NotNull]          public string ButtonTitleResourceName  { get; set; } = null!; // nvarchar(50)
        [Column,     NotNull]          public string ButtonType               { get; set; } = null!; // nvarchar(50)
        /// <summary>
        /// Matched against OnlineQuery.QueryID, not a column of the same name.
        /// </summary>
        [Column,         Nullable]   public Guid?  OnlineQueryID            { get; set; } // uniqueidentifier
        [Column,         Nullable]   public Guid?  FormID                   { get; set; } // uniqueidentifier
        [Column,         Nullable]   public Guid?  ScanConfigID             { get; set; } // uniqueidentifier
        /// <summary>
        /// A NotNull int that is 0 on a new instance; no uniqueness within a HubConfig is declared.
        /// </summary>
        [Column,     NotNull]          public int    SortOrder                { get; set; } // int
        [Column,     NotNull]          public string IconName                 { get; set; } = null!; // nvarchar(50)
        /// <summary>
        /// A text column named Location; since C# allows one member per name, the navigation over
        /// LocationID is named FKLocation.
        /// </summary>
        [Column,     NotNull]          public string Location                 { get; set; } = null!; // nvarchar(50)
        /// <summary>
        /// A nullable bit, so null and false are distinct states when filtering buttons.
        /// </summary>
        [Column,         Nullable]   public bool?  Enabled                  { get; set; } // bit
        [Column,         Nullable]   public Guid?  CustomerID               { get; set; } // uniqueidentifier
        [Column,         Nullable]   public Guid?  SiteID                   { get; set; } // uniqueidentifier
        [Column,         Nullable]   public Guid?  LocationID               { get; set; } // uniqueidentifier
        [Column,         Nullable]   public bool?  Outline                  { get; set; } // bit
        [Column,         Nullable]   public string? IconSet                  { get; set; } // nvarchar(-1)
        /// <summary>
        /// Mapped to SubLocation.SubLocationID, a key name with different casing from this one.
        /// </summary>
        [Column,         Nullable]   public Guid?  SublocationID            { get; set; } // uniqueidentifier
        [Column,         Nullable]   public Guid?  TimeAttendanceConfigID   { get; set; } // uniqueidentifier

        // FK_HubButton_References_Customer
        [Association(ThisKey="CustomerID", OtherKey="CustomerID", CanBeNull=true)]
        public Customer? Customer { get; set; }

        // FK_HubButton_References_Location
        [Association(ThisKey="LocationID", OtherKey="LocationID", CanBeNull=true)]
        public Location? FKLocation { get; set; }

        // FK_HubButton_References_HubConfig
        [Association(ThisKey="HubConfigID", OtherKey="HubConfigID", CanBeNull=false)]
        public HubConfig HubConfig { get; set; } = null!;

        // FK_HubButton_References_OnlineQuery
        [Association(ThisKey="OnlineQueryID", OtherKey="QueryID", CanBeNull=true)]
        public OnlineQuery? OnlineQuery { get; set; }

        // FK_HubButton_References_Form
        [Association(ThisKey="FormID", OtherKey="FormID", CanBeNull=true)]
        public QxForm? QxForm { get; set; }

        // FK_HubButton_References_ScanConfig
        [Association(ThisKey="ScanConfigID", OtherKey="ScanConfigID", CanBeNull=true)]
        public ScanConfig? ScanConfig { get; set; }

        // FK_HubButton_References_Site
        [Association(ThisKey="SiteID", OtherKey="SiteID", CanBeNull=true)]
        public Site? Site { get; set; }

        // FK_HubButton_SubLocation
        [Association(ThisKey="SublocationID", OtherKey="SubLocationID", CanBeNull=true)]
        public SubLocation? SubLocation { get; set; }

        // FK_HubButton_TAConfig
        [Association(ThisKey="TimeAttendanceConfigID", OtherKey="TimeAttendanceConfigID", CanBeNull=true)]
        public TAConfig? TAConfig { get; set; }
    }
}
