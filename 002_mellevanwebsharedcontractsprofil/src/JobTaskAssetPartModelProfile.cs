/*
 * Maps job-task asset parts to and from JobTaskAssetPartModel, and serves as the element map for a
 * job-task asset's parts collection. Reading, the add-reason label, status description, part name
 * and part description are flattened into display fields. Writing, those related records are
 * ignored, so only members that match by name reach the entity.
 */
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using Db = mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class JobTaskAssetPartModelProfile : ModelProfileBase
    {
        public JobTaskAssetPartModelProfile()
        {
            CreateMap<Db.AxJobTaskAssetPart, JobTaskAssetPartModel>()
               .ForMember(dest => dest.PartReasonDescription, opt => opt.MapFrom(src => src.AxPartAddReason.Label))
               .ForMember(dest => dest.PartStatusDescription, opt => opt.MapFrom(src => src.PartStatus.Description))
               .ForMember(dest => dest.PartName, opt => opt.MapFrom(src => src.AxPart.PartName))
               .ForMember(dest => dest.PartDescription, opt => opt.MapFrom(src => src.AxPart.PartDescription));

            CreateMap<JobTaskAssetPartModel, Db.AxJobTaskAssetPart>()
                .Ignore(dest => dest.AxJobTaskAsset)
                .Ignore(dest => dest.AxPartAddReason)
                .Ignore(dest => dest.PartStatus)
                .Ignore(dest => dest.AxPart);
        }
    }
}
