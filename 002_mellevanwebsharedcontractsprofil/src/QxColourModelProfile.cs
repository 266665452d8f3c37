/*
 * Configures AutoMapper conversions both ways between the QxColour entity and QxColourModel. The
 * forward map renames the key and pairs all other members by name, while the reverse map passes
 * twenty-six entity members to Ignore and sets nothing explicitly.
 */
using AutoMapper;
using core.extensions.Mapping;
using core.models.mapping.Profiles;
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;


namespace mellevan.web.shared.contracts.profiles
{
    /// <summary>
    /// Unlike the other profiles here, this derives from the non-generic ProfileBase rather than
    /// ModelProfileBase.
    /// </summary>
    public class QxColourModelProfile : ProfileBase
    {
        public QxColourModelProfile()
        {
            // ColourID and ColourId differ only in the casing of the final letter, so the key is
            // paired by hand rather than left to name matching.
            CreateMap<QxColour, QxColourModel>()
                .ForMember(dest => dest.ColourId, opt => opt.MapFrom(src => src.ColourID))
                ;

            // The Ignore list covers both plain and FK-prefixed members, such as QxAuditQuestions
            // and FKQxAuditQuestions. The model is not configured to fill any of them.
            CreateMap<QxColourModel, QxColour>()
                .Ignore(dest => dest.JobStatusColors)
                .Ignore(dest => dest.CustomerConfigs)
                .Ignore(dest => dest.GridColumns)
                .Ignore(dest => dest.JobTypes)
                .Ignore(dest => dest.LeaveTypes)
                .Ignore(dest => dest.QxForms)
                .Ignore(dest => dest.RequestTypes)
                .Ignore(dest => dest.AxAssetTypes)
                .Ignore(dest => dest.QxAnswerTypes)
                .Ignore(dest => dest.QxAuditBoundaries)
                .Ignore(dest => dest.QxFormBoundaries)
                .Ignore(dest => dest.FUAPrioritys)
                .Ignore(dest => dest.FUAStatuses)
                .Ignore(dest => dest.FUATypes)
                .Ignore(dest => dest.QxQuestionTypeColourRanges)
                .Ignore(dest => dest.FKCustomerConfigs)
                .Ignore(dest => dest.FKGridColumns)
                .Ignore(dest => dest.FKQxAnswerTypes)
                .Ignore(dest => dest.FKQxAuditGridCellAnswers)
                .Ignore(dest => dest.FKQxAuditGridCells)
                .Ignore(dest => dest.FKQxAuditQuestionAnswers)
                .Ignore(dest => dest.FKQxAuditQuestions)
                .Ignore(dest => dest.QxAuditGridCellAnswers)
                .Ignore(dest => dest.QxAuditGridCells)
                .Ignore(dest => dest.QxAuditQuestionAnswers)
                .Ignore(dest => dest.QxAuditQuestions)
                ;

        }
    }
}
