namespace mellevan.shared.models.blobstorage
{
    /// <summary>
    /// Asks for write URIs for new blobs, grouped by the entity they belong to.
    /// </summary>
    public class BlobReservationRequestModel
    {
        public List<BlobReservationEntityRequestModel> EntityRequests { get; set; } = new();
    }

    public class BlobReservationEntityRequestModel
    {
        public string EntityName { get; set; }

        public List<BlobReservationUriRequestModel> BlobRequests { get; set; } = new();
    }

    /// <summary>
    /// One blob: its id and extension name it; BlobUri is filled with the reserved URI.
    /// </summary>
    public class BlobReservationUriRequestModel
    {
        public Guid Id { get; set; }

        public string Extension { get; set; }

        public string BlobUri { get; set; }
    }

    /// <summary>
    /// The request given back with each BlobUri filled in.
    /// </summary>
    public class BlobReservationResponseModel
    {
        public List<BlobReservationEntityRequestModel> EntityRequests { get; set; } = new();
    }
}
