/*
 * Loads every question type from the repository and maps it by AutoMapper into QxQuestionTypeModel
 * items inside a QxQuestionTypeResponseModel. The call takes no filter, so every caller gets the
 * same full list.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.QxQuestionTypes;
using mellevan.web.shared.models.QxForms.QxQuestionTypes;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Question types from QxQuestionTypeRepository.
    /// </summary>
    public class QxQuestionTypeService : IQxQuestionTypeServiceContract
    {
        private readonly IQxQuestionTypeRepository _qxQuestionTypeRepository;
        private readonly IMapper _mapper;

        public QxQuestionTypeService(IQxQuestionTypeRepository qxQuestionTypeRepository, IMapper mapper) =>
            (_qxQuestionTypeRepository, _mapper) = (qxQuestionTypeRepository, mapper);

        /// <summary>
        /// Each call queries the repository again; repository errors are not caught and reach the
        /// caller.
        /// </summary>
        public async Task<QxQuestionTypeResponseModel> GetQxQuestionTypesAsync() =>
            new QxQuestionTypeResponseModel { QxQuestionTypes = _mapper.Map<List<QxQuestionTypeModel>>(await _qxQuestionTypeRepository.GetAllAsync()) };
    }
}
