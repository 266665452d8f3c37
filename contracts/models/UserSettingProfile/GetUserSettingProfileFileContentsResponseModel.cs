/*
 * Reply carrying a settings profile file's whole contents as one byte array.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.UserSettingProfile
{
    [DataContract]
    public class GetUserSettingProfileFileContentsResponseModel
    {
        [DataMember(Order = 1)]
        public byte[] FileContents { get; set; }
    }
}
