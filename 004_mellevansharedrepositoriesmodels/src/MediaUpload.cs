using LinqToDB.Mapping;

namespace mellevan.shared.repositories.models
{
	/// <summary>
	/// Information for any uploaded attachments, to be processed and stored in the tblDocStore
	/// </summary>
	[Table(Schema = @"dbo", Name = @"MediaUpload")]
	public class MediaUpload
	{
		/// <summary>
		/// Unlike Media, every other column here is nullable, so an upload row can exist before its
		/// type, size or owning record is known.
		/// </summary>
		[PrimaryKey, NotNull        ] public System.Guid UploadID    { get; set; } // uniqueidentifier
		[Column, Nullable           ] public string Extension        { get; set; } // nvarchar(8)
		[Column, Nullable           ] public string MimeType         { get; set; } // nvarchar(64)
		/// <summary>
		/// Size in bytes as bigint, so files over 2 GB fit; null means the size was not recorded.
		/// </summary>
		[Column, Nullable           ] public long?  FileSize         { get; set; } // bigint
		/// <summary>
		/// The four owner keys are independent nullable columns with no association declared, so
		/// the database mapping does not enforce which or how many are set.
		/// </summary>
		[Column, Nullable           ] public System.Guid? AuditID    { get; set; } // uniqueidentifier
		[Column, Nullable           ] public System.Guid? QuestionID { get; set; } // uniqueidentifier
		[Column, Nullable           ] public System.Guid? JobPhotoID { get; set; } // uniqueidentifier
		[Column, Nullable           ] public System.Guid? JobTaskID  { get; set; } // uniqueidentifier
	}
}
