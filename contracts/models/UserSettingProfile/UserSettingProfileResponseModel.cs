/*
 * Reply to a profile add, update or delete that gives only a success flag.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.UserSettingProfile
{
    [DataContract]
    public class UserSettingProfileResponseModel
    {
        [DataMember(Order = 1)]
        public bool Success { get; set; }
    }
}
