/*
 * Maps job-task asset forms both ways. Reading, the form's description is flattened into
 * FormDescription and the QxForm reference is mapped whole. Writing, the form, audit and parent
 * asset references are ignored.
 */
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.models.QxForms;
using Db = mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class JobTaskAssetFormModelProfile : ModelProfileBase
    {
        public JobTaskAssetFormModelProfile()
        {
            // If QxForm is null, AutoMapper's expression mapping leaves FormDescription null
            // instead of throwing.
            CreateMap<Db.AxJobTaskAssetForm, JobTaskAssetFormModel>()
                .ForMember(dest => dest.FormDescription, opt => opt.MapFrom(src => src.QxForm.Description))
                .ForMember(dest => dest.QxForm, opt => opt.MapFrom(src => src.QxForm));

            CreateMap<JobTaskAssetFormModel, Db.AxJobTaskAssetForm>()
                .Ignore(dest => dest.QxForm)
                .Ignore(dest => dest.QxAudit)
                .Ignore(dest => dest.AxJobTaskAsset);
        }
    }
}
