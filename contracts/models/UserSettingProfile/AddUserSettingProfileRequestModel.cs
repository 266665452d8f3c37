/*
 * Request to add a settings profile file for a web user, addressed by subfolder path and file
 * name, carrying the file's whole contents as one byte array.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.UserSettingProfile
{
    [DataContract]
    public class AddUserSettingProfileRequestModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }

        [DataMember(Order = 2)]
        public string SubfolderPath { get; set; }

        [DataMember(Order = 3)]
        public string FileName { get; set; }

        [DataMember(Order = 4)]
        public byte[] FileContents { get; set; }
    }
}
