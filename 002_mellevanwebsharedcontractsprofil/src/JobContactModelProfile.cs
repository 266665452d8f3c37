/*
 * Maps between the repository JobContact entity and JobContactModel, which holds the linked CRM
 * contact's details as flat fields. Reading flattens CRMContact into the model; writing rebuilds a
 * CRMContact from those fields.
 */
using AutoMapper;

using core.extensions.Mapping;

using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.profiles
{
    public class JobContactModelProfile : ModelProfileBase
    {
        public JobContactModelProfile()
        {
            // Each contact field reads through src.CRMContact; AutoMapper's MapFrom on a member
            // chain yields the default value instead of throwing when CRMContact is null.
            CreateMap<mellevan.shared.repositories.models.JobContact, JobContactModel>()
                        .ForMember(dest => dest.ContactName, opt => opt.MapFrom(src => src.CRMContact.Name))
                        .ForMember(dest => dest.Email, opt => opt.MapFrom(src => src.CRMContact.Email))
                        .ForMember(dest => dest.Mobile, opt => opt.MapFrom(src => src.CRMContact.Mobile))
                        .ForMember(dest => dest.LandlineTelephone, opt => opt.MapFrom(src => src.CRMContact.LandlineTelephone))
                        .ForMember(dest => dest.MainTelephone, opt => opt.MapFrom(src => src.CRMContact.MainTelephone));

            // Every mapping builds a new CRMContact from the model, carrying CrmContactId over as
            // CRMContactID; Job is passed to Ignore.
            CreateMap<JobContactModel, mellevan.shared.repositories.models.JobContact>()
                .ForMember(dest => dest.CRMContact, opt => opt.MapFrom(src => new mellevan.shared.repositories.models.CRMContact
                {
                    CRMContactID = src.CrmContactId,
                    Name = src.ContactName,
                    Email = src.Email,
                    Mobile = src.Mobile,
                    LandlineTelephone = src.LandlineTelephone,
                    MainTelephone = src.MainTelephone
                }))
                .Ignore(dest => dest.Job);
        }
    }
}
