/*
 * Declares a one-way map from QxQuestionControlType to its model, with every member matched by
 * name. QxQuestionTypeModelProfile relies on this map to fill ControlType.
 */
using AutoMapper;
using core.models.mapping.Profiles;
using mellevan.web.shared.models.QxForms.QxQuestionTypes;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class QxQuestionControlTypeModelProfile : ModelProfileBase<QxQuestionControlType, QxQuestionControlTypeModel>
    {
        public QxQuestionControlTypeModelProfile()
        {
            CreateMap<QxQuestionControlType, QxQuestionControlTypeModel>();
               
        }
    }
}
