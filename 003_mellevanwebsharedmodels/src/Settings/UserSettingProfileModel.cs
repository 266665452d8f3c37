/*
 * Carries one user settings file: owner id, subfolder path, file name and raw bytes.
 */
using System;

namespace mellevan.web.shared.models.Settings
{
    public class UserSettingProfileModel
    {
        public Guid WebUserId { get; set; }

        public string SubfolderPath { get; set; }

        public string FileName { get; set; }

        public byte[] FileContents { get; set; }
    }
}
