/*
 * Maps a job-task asset together with its children in both directions. The form and part
 * collections are mapped element by element using the maps in JobTaskAssetFormModelProfile and
 * JobTaskAssetPartModelProfile, so those profiles must be registered in the same configuration.
 * The asset and asset-status references, and the parent JobTask, are ignored on the way back.
 */
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.AxAssets;
using mellevan.web.shared.models.Jobs;
using Db = mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class JobTaskAssetModelProfile : ModelProfileBase
    {
        public JobTaskAssetModelProfile()
        {
            
            CreateMap<Db.AxJobTaskAsset, JobTaskAssetModel>()
               .ForMember(dest => dest.AxAsset, opt => opt.MapFrom(src => src.AxAsset))
               .ForMember(dest => dest.AssetStatusDescription, opt => opt.MapFrom(src => src.AxAssetStatus.AssetStatus))
               .ForMember(dest => dest.JobTaskAssetForms, opt => opt.MapFrom(src => src.AxJobTaskAssetForms))
               .ForMember(dest => dest.JobTaskAssetParts, opt => opt.MapFrom(src => src.AxJobTaskAssetParts));

            CreateMap<JobTaskAssetModel, Db.AxJobTaskAsset>()
                .Ignore(dest => dest.AxAsset)
                .Ignore(dest => dest.AxAssetStatus)
                .ForMember(dest => dest.AxJobTaskAssetForms, opt => opt.MapFrom(src => src.JobTaskAssetForms))
                .ForMember(dest => dest.AxJobTaskAssetParts, opt => opt.MapFrom(src => src.JobTaskAssetParts))
                .Ignore(dest => dest.JobTask);
        }
    }
}
