/*
 * Carries a template file's raw bytes together with its name, subfolder path and optional owning
 * user id.
 */
using System;

namespace mellevan.web.shared.models.Email {
    public class EmailTemplateModel {

        public Guid? WebUserId { get; set; }
        public string SubfolderPath { get; set; }
        public string FileName { get; set; }
        public byte[] FileContents { get; set; }
    }
}
