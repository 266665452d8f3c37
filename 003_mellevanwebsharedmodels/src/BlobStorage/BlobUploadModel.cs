/*
 * Carries what one blob upload needs: a connection string, container name, optional user id,
 * subfolder path and file name.
 */
using System;

namespace mellevan.web.shared.models.BlobStorage {
    public class BlobUploadModel {
        public Guid? WebUserId { get; set; }

        public string SubFolderPath { get; set; }

        public string FileName { get; set; }

        public string ConnectionString { get; set; }

        public string ContainerName { get; set; }
    }
}
