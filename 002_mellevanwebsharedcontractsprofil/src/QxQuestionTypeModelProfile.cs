/*
 * Maps the QxQuestionType entity to QxQuestionTypeModel in one direction.
 */
using AutoMapper;
using core.models.mapping.Profiles;
using mellevan.web.shared.models.QxForms.QxQuestionTypes;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class QxQuestionTypeModelProfile : ModelProfileBase<QxQuestionType, QxQuestionTypeModel>
    {
        public QxQuestionTypeModelProfile()
        {
            CreateMap<QxQuestionType, QxQuestionTypeModel>()
                .ForMember(dest => dest.ControlType, opt => opt.MapFrom(src => src.QxQuestionControlType))
                ;
        }
    }
}
