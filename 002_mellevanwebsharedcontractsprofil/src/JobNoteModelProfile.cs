/*
 * Maps job notes both ways between the repository entity and the web model. Going out, it flattens
 * the note type description and the names of the modifying and creating users. Coming back, it
 * rebuilds those related objects from the flat fields.
 */
using System;
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using RepositoryModels = mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;

public class JobNoteModelProfile : ModelProfileBase
{
    public JobNoteModelProfile()
    {
        // The entity has two user references: WebUser gives the modifying user's name and
        // FKWebUser the creating user's name. AutoMapper yields null for these MapFrom paths when
        // a navigation is null.
        CreateMap<RepositoryModels.JobNote, JobNoteModel>()
            .ForMember(dest => dest.JobNoteTypeDescription, opt => opt.MapFrom(src => src.JobNoteType.Description))
            .ForMember(dest => dest.ModifyWebUserName, opt => opt.MapFrom(src => src.WebUser.UserName))
            .ForMember(dest => dest.CreateWebUserName, opt => opt.MapFrom(src => src.FKWebUser.UserName));

        // Job is skipped, and each related object is rebuilt as a new stub from the model's id and
        // text. A null ModifyWebUserId or JobNoteTypeId becomes Guid.Empty, while CreateWebUserId
        // is copied directly.
        CreateMap<JobNoteModel, RepositoryModels.JobNote>()
            .Ignore(dest => dest.Job)
            .ForMember(dest => dest.WebUser, opt => opt.MapFrom(src => new RepositoryModels.WebUser()
            {
                WebUserID = src.ModifyWebUserId ?? Guid.Empty,
                UserName = src.ModifyWebUserName
            }))
            .ForMember(dest => dest.FKWebUser, opt => opt.MapFrom(src => new RepositoryModels.WebUser()
            {
                WebUserID = src.CreateWebUserId,
                UserName = src.CreateWebUserName
            }))
            .ForMember(dest => dest.JobNoteType, opt => opt.MapFrom(src => new RepositoryModels.JobNoteType()
            {
                JobNoteTypeID = src.JobNoteTypeId ?? Guid.Empty,
                Description = src.JobNoteTypeDescription
            }));
    }
}
