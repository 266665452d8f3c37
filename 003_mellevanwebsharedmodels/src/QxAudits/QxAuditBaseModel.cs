/*
 * Defines the shared protobuf-net contract for audit records. It holds identifiers for form, user,
 * customer, site, location and sub-location, along with submission, signature and geotag times,
 * scoring figures, display names with enabled flags, and an embedded form. Four derived models are
 * registered as subtypes, so a serialized base reference records which subtype it holds and
 * protobuf-net rebuilds that class on read. Nearly every value is nullable, letting a partly
 * filled audit round-trip with its missing fields kept as null.
 */
using System;
using ProtoBuf;
using mellevan.web.shared.models.QxForms;

namespace mellevan.web.shared.models.QxAudits
{
	/// <summary>
	/// The ProtoInclude numbers 42 to 45 are field numbers in this same message, sitting just past
	/// member 41. A new base member must take a number not yet used by any member or include,
	/// because both share one numbering.
	/// </summary>
	[ProtoContract]
	[ProtoInclude(42, typeof(AuditJobModel))]
	[ProtoInclude(43, typeof(AuditAssetModel))]
	[ProtoInclude(44, typeof(AdHocAuditModel))]
	[ProtoInclude(45, typeof(QxAudits.QxAuditModel))]
	public class QxAuditBaseModel
	{
		[ProtoMember(1)]
		public Guid AuditId { get; set; }

		[ProtoMember(2)]
		public Guid? FormId { get; set; }

		[ProtoMember(3)]
		public string PdaUserId { get; set; }

		[ProtoMember(4)]
		public Guid? CustomerId { get; set; }

		[ProtoMember(5)]
		public Guid? SiteId { get; set; }

		[ProtoMember(6)]
		public DateTime? SubmitDateTime { get; set; }

		[ProtoMember(7)]
		public DateTime? InternalSignatureDateTime { get; set; }

		[ProtoMember(8)]
		public DateTime? ExternalSignatureDateTime { get; set; }

		[ProtoMember(9)]
		public string InternalSignatureName { get; set; }

		[ProtoMember(10)]
		public string ExternalSignatureName { get; set; }

		/// <summary>
		/// The score values are nullable doubles, and protobuf-net writes nothing for a null. An
		/// unscored audit therefore reads back as null rather than zero.
		/// </summary>
		[ProtoMember(11)]
		public double? AuditScore { get; set; }

		[ProtoMember(12)]
		public double? Latitude { get; set; }

		[ProtoMember(13)]
		public double? Longitude { get; set; }

		[ProtoMember(14)]
		public DateTime? GeoTagDateTime { get; set; }

		[ProtoMember(15)]
		public DateTime? StartDateTime { get; set; }

		[ProtoMember(16)]
		public string DocumentNumber { get; set; }

		[ProtoMember(17)]
		public DateTime? ServerCreateDate { get; set; }

		[ProtoMember(18)]
		public DateTime? ServerModifyDate { get; set; }

		[ProtoMember(19)]
		public string InternalSignatureBlobUri { get; set; }

		[ProtoMember(20)]
		public string ExternalSignatureBlobUri { get; set; }

		[ProtoMember(21)]
		public DateTime? BlobUploadCompleteDateTime { get; set; }

		[ProtoMember(22)]
		public Guid? LocationId { get; set; }

		[ProtoMember(23)]
		public Guid? SubLocationId { get; set; }

		[ProtoMember(24)]
		public Guid? SiteOperativeId { get; set; }

		[ProtoMember(25)]
		public double? ScoreDenominator { get; set; }

		[ProtoMember(26)]
		public string ScoreDenominatorUnit { get; set; }

		[ProtoMember(27)]
		public double? TotalNumericValue { get; set; }

		[ProtoMember(28)]
		public double? TotalNumericMaxValue { get; set; }

		[ProtoMember(29)]
		public int? ScoreDPs { get; set; }

		[ProtoMember(30)]
		public string FormDescription { get; set; }

		[ProtoMember(31)]
		public string EngineerName { get; set; }

		[ProtoMember(32)]
		public string CustomerName { get; set; }

		[ProtoMember(33)]
		public bool? CustomerEnabled { get; set; }

		[ProtoMember(34)]
		public string SiteName { get; set; }

		[ProtoMember(35)]
		public string SiteCode { get; set; }

		[ProtoMember(36)]
		public bool? SiteEnabled { get; set; }

		[ProtoMember(37)]
		public string LocationDescription { get; set; }

		[ProtoMember(38)]
		public bool? LocationEnabled { get; set; }

		[ProtoMember(39)]
		public string SubLocationDescription { get; set; }

		[ProtoMember(40)]
		public bool? SubLocationEnabled { get; set; }

		/// <summary>
		/// The attached form travels as a nested protobuf message inside the audit, and a null Form
		/// is simply left out of the stream.
		/// </summary>
		[ProtoMember(41)]
		public QxFormModel Form { get; set; }
	}
}
