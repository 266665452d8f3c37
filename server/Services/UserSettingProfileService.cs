/*
 * Inserts, reads, updates and deletes user setting profiles. Each request model is mapped by
 * AutoMapper into a single UserSettingProfileModel, which is handed to the matching method on the
 * concrete UserSettingProfileRepository. Writes answer with Success set to true once the
 * repository call completes, and the read returns the repository's file contents directly. Because
 * the repository is injected as a class, dependency injection must be able to resolve that class.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.UserSettingProfile;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Settings;
using mellevan.web.shared.repository.Repositories;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The user setting profile files in blob storage, through UserSettingProfileRepository.
    /// </summary>
    public class UserSettingProfileService : IUserSettingProfileServiceContract
    {
        private readonly UserSettingProfileRepository _userSettingProfileRepository;
        private readonly IMapper _mapper;

        public UserSettingProfileService(UserSettingProfileRepository userSettingProfileRepository, IMapper mapper) =>
            (_userSettingProfileRepository, _mapper) = (userSettingProfileRepository, mapper);

        public async Task<UserSettingProfileResponseModel> InsertAsync(AddUserSettingProfileRequestModel addUserSettingProfileRequestModel)
        {
            // Success is set only after the awaited insert finishes. A failing insert throws
            // before any response is built, so this method never returns Success false.
            await _userSettingProfileRepository.InsertAsync(_mapper.Map<UserSettingProfileModel>(addUserSettingProfileRequestModel));
            return new UserSettingProfileResponseModel { Success = true };
        }

        /// <summary>
        /// The read request is mapped to the same UserSettingProfileModel the writes use, so its
        /// mapping must supply whatever the repository needs to locate the file.
        /// </summary>
        public async Task<GetUserSettingProfileFileContentsResponseModel> GetFileContentsAsync(GetUserSettingProfileFileContentsRequestModel getUserSettingProfileFileContentsRequestModel) =>
            new GetUserSettingProfileFileContentsResponseModel { FileContents = await _userSettingProfileRepository.GetFileContentsAsync(_mapper.Map<UserSettingProfileModel>(getUserSettingProfileFileContentsRequestModel)) };

        public async Task<UserSettingProfileResponseModel> UpdateAsync(UpdateUserSettingProfileRequestModel updateUserSettingProfileRequestModel)
        {
            await _userSettingProfileRepository.UpdateAsync(_mapper.Map<UserSettingProfileModel>(updateUserSettingProfileRequestModel));
            return new UserSettingProfileResponseModel { Success = true };
        }

        /// <summary>
        /// As with insert and update, Success is true only because the awaited delete returned
        /// without throwing.
        /// </summary>
        public async Task<UserSettingProfileResponseModel> DeleteAsync(DeleteUserSettingProfileRequestModel deleteUserSettingProfileRequestModel)
        {
            await _userSettingProfileRepository.DeleteAsync(_mapper.Map<UserSettingProfileModel>(deleteUserSettingProfileRequestModel));
            return new UserSettingProfileResponseModel { Success = true };
        }
    }
}
