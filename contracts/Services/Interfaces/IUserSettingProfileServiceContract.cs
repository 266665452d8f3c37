/*
 * Code-first gRPC contract for user setting profiles. Insert, update and delete each take their
 * own request model and return UserSettingProfileResponseModel.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.UserSettingProfile;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IUserSettingProfileServiceContract
    {
        Task<UserSettingProfileResponseModel> InsertAsync(AddUserSettingProfileRequestModel addUserSettingProfileRequestModel);

        /// <summary>
        /// Unlike the other three calls, this one returns a dedicated file-contents response type.
        /// </summary>
        Task<GetUserSettingProfileFileContentsResponseModel> GetFileContentsAsync(GetUserSettingProfileFileContentsRequestModel getUserSettingProfileFileContentsRequestModel);

        Task<UserSettingProfileResponseModel> UpdateAsync(UpdateUserSettingProfileRequestModel updateUserSettingProfileRequestModel);

        Task<UserSettingProfileResponseModel> DeleteAsync(DeleteUserSettingProfileRequestModel deleteUserSettingProfileRequestModel);
    }
}
