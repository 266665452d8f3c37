/*
 * Maps dbo.qxAudit_History, which records an audit's submission details: user, customer and site,
 * signatures, scores, location and server timestamps. No property carries a PrimaryKey attribute
 * and no associations are declared, so the mapping has no key, and rows are reached only by
 * filtering on columns such as AuditID. SysStartTime and SysEndTime are left out of both INSERT
 * and UPDATE statements, so their values on an object mean something only after the row is read
 * back.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using LinqToDB.Mapping;
using Microsoft.SqlServer.Types;
using System.Linq;

namespace mellevan.shared.repositories.models
{
    [Table(Schema="dbo", Name="qxAudit_History")]
    public class QxAuditHistory
    {
        /// <summary>
        /// Required but not a key, so the mapping itself does not make it unique within this table.
        /// </summary>
        [Column,     NotNull] public Guid       AuditID                     { get; set; } 
        [Column,     Nullable] public Guid?     FormID                      { get; set; } 
        [Column,     Nullable] public string    PDAUserID                   { get; set; } 
        [Column,     Nullable] public Guid?     CustomerID                  { get; set; } 
        [Column,     Nullable] public Guid?     SiteID                      { get; set; } 
        [Column,     Nullable] public DateTime? SubmitDateTime               { get; set; } 
        /// <summary>
        /// Signatures can be stored inline as bytes or referenced through InternalSignatureBlobURI
        /// and ExternalSignatureBlobURI, and nothing in this class keeps the two forms consistent.
        /// </summary>
        [Column,     Nullable] public byte[]    InternalSignature           { get; set; } 
        [Column,     Nullable] public byte[]    ExternalSignature           { get; set; } 
        [Column,     Nullable] public DateTime? InternalSignatureDateTime    { get; set; } 
        [Column,     Nullable] public DateTime? ExternalSignatureDateTime    { get; set; } 
        [Column,     Nullable] public Guid?     JobFormID                   { get; set; } 
        [Column,     Nullable] public string    InternalSignatureName       { get; set; } 
        [Column,     Nullable] public string    ExternalSignatureName       { get; set; } 
        [Column,     Nullable] public double?   AuditScore                  { get; set; } 
        [Column,     Nullable] public double?   Latitude                    { get; set; } 
        [Column,     Nullable] public double?   Longitude                   { get; set; } 
        [Column,     Nullable] public DateTime? GeoTagDateTime              { get; set; } 
        [Column,     Nullable] public bool?     Resend                      { get; set; } 
        [Column,     Nullable] public Guid?     DeferQuestionID             { get; set; } 
        [Column,     Nullable] public DateTime? StartDateTime               { get; set; } 
        [Column,     Nullable] public string    DocumentNumber              { get; set; } 
        /// <summary>
        /// Unlike SysStartTime and SysEndTime, these are ordinary columns, so whatever the object
        /// holds, including null, is written on insert and update.
        /// </summary>
        [Column,     Nullable] public DateTime? ServerCreateDate            { get; set; } 
        [Column,     Nullable] public DateTime? ServerModifyDate            { get; set; } 
        /// <summary>
        /// TrendScoringAuditScore sits beside AuditScore, and nothing here decides which one
        /// applies, including when TrendScoringEnabled is null.
        /// </summary>
        [Column,     Nullable] public bool?     TrendScoringEnabled         { get; set; } 
        [Column,     Nullable] public double?   TrendScoringAuditScore      { get; set; } 
        [Column,     Nullable] public string    InternalSignatureBlobURI    { get; set; } 
        [Column,     Nullable] public string    ExternalSignatureBlobURI    { get; set; } 
        [Column,     Nullable] public DateTime? BlobUploadCompleteDateTime  { get; set; } 
        [Column,     Nullable] public Guid?     LocationID                  { get; set; } 
        [Column,     Nullable] public Guid?     SubLocationID               { get; set; } 
        [Column,     Nullable] public Guid?     SiteOperativeID             { get; set; } 
        /// <summary>
        /// ScoreDenominator, its unit, the numeric totals and ScoreDPs are all nullable, so code
        /// that combines them must handle any of them being absent.
        /// </summary>
        [Column,     Nullable] public double?   ScoreDenominator            { get; set; } 
        [Column,     Nullable] public string    ScoreDenominatorUnit        { get; set; } 
        [Column,     Nullable] public double?   TotalNumericValue           { get; set; } 
        [Column,     Nullable] public double?   TotalNumericMaxValue        { get; set; } 
        [Column,     Nullable] public int?      ScoreDPs                    { get; set; } 
        [Column,     Nullable] public Guid?     LastModifiedWebUserID       { get; set; } 
        /// <summary>
        /// A non-nullable bool, so an object created without setting it inserts false.
        /// </summary>
        [Column,     NotNull] public bool       EditableAfterSubmit         { get; set; } 
        /// <summary>
        /// This property is marked as `SkipOnUpdate`, because it's value is assigned automatically by the database when the record is written. This property should only be read from the database.
        /// </summary>
        [Column( SkipOnInsert = true, SkipOnUpdate = true), NotNull] public DateTime SysStartTime               { get; set; } 
        /// <summary>
        /// This property is marked as `SkipOnUpdate`, because it's value is assigned automatically by the database when the record is written. This property should only be read from the database.
        /// </summary>
        [Column( SkipOnInsert = true, SkipOnUpdate = true), NotNull] public DateTime SysEndTime                 { get; set; } 
    }
}
