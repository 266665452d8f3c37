using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
    ///<summary>
    ///Stores a reference and content access token for a Power BI report           
    ///</summary
    [Table(Schema ="dbo", Name="PowerBIContent")]
    public class PowerBIContent
    {
        ///<summary>
        ///The unique identifier for this PowerBIContent
        ///</summary>
        [PrimaryKey, NotNull] public Guid PowerBIContentID { get; set; }
        ///<summary>
        ///The unique identifier of the workspace
        ///</summary>
        [Column, NotNull] public Guid WorkspaceID { get; set; }
        ///<summary>
        ///The unique identifier of the dashboard
        ///</summary>
        [Column, Nullable] public Guid? DashboardID { get; set; }
        ///<summary>
        ///The unique identifier of the report
        ///</summary>
        [Column, Nullable] public Guid? ReportID { get; set; }

        #region Associations

        /// <summary>
        /// FK_Embeddablecontent_Powerbicontent backreference
        /// </summary>
        [Association(ThisKey="PowerBIContentID", OtherKey="PowerBIContentID", CanBeNull=true)]
        public IEnumerable<EmbeddableContent> EmbeddableContents { get; set; }

        #endregion
    }
}
