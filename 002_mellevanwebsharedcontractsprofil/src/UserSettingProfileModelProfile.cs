/*
 * Maps the add, get-file-contents, update and delete user-setting-profile request models onto the
 * shared UserSettingProfileModel, one direction each, using same-name member matching.
 */
using core.extensions.Mapping;

using mellevan.web.shared.contracts.models.UserSettingProfile;
using mellevan.web.shared.models.Settings;

namespace mellevan.web.shared.contracts.profiles
{
    public class UserSettingProfileModelProfile : ModelProfileBase
    {
        public UserSettingProfileModelProfile()
        {
            //Defined Profiles
            CreateMap<AddUserSettingProfileRequestModel, UserSettingProfileModel>();

            // The get and delete requests exclude FileContents with Ignore, so the mapping leaves
            // it unset; the add and update maps have no such exclusion.
            CreateMap<GetUserSettingProfileFileContentsRequestModel, UserSettingProfileModel>()
                .Ignore(dest => dest.FileContents);

            CreateMap<UpdateUserSettingProfileRequestModel, UserSettingProfileModel>();

            CreateMap<DeleteUserSettingProfileRequestModel, UserSettingProfileModel>()
                .Ignore(dest => dest.FileContents);
        }
    }
}
