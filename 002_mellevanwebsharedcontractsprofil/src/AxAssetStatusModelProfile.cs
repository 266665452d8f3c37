/*
 * Maps asset status records between the repository entity and AxAssetStatusModel in both
 * directions. The id and PDA members, spelled ID/PDA on the entity and Id/Pda on the model, are
 * paired explicitly, and the rest go by matching names.
 */
using core.extensions.Mapping;
using mellevan.web.shared.models.AxAssets.AxAssetStatuses;

namespace mellevan.web.shared.contracts.profiles
{
    public class AxAssetStatusModelProfile : ModelProfileBase
    {
        public AxAssetStatusModelProfile()
        {
            CreateMap<mellevan.shared.repositories.models.AxAssetStatus, AxAssetStatusModel>()
                .ForMember((dest => dest.AssetStatusId), opt => opt.MapFrom(src => src.AssetStatusID))
                .ForMember((dest => dest.SelectableOnPda), opt => opt.MapFrom(src => src.SelectableOnPDA))
                .ForMember((dest => dest.DownloadOnPda), opt => opt.MapFrom(src => src.DownloadOnPDA));



            // In the reverse direction, a model written back onto an entity leaves AxAdHocAssets
            // unset, because that member is passed to Ignore.
            CreateMap<AxAssetStatusModel, mellevan.shared.repositories.models.AxAssetStatus>()
                .Ignore(dest => dest.AxAdHocAssets)
                .ForMember((dest => dest.AssetStatusID), opt => opt.MapFrom(src => src.AssetStatusId))
                .ForMember((dest => dest.SelectableOnPDA), opt => opt.MapFrom(src => src.SelectableOnPda))
                .ForMember((dest => dest.DownloadOnPDA), opt => opt.MapFrom(src => src.DownloadOnPda));

        }

    }
}
