/*
 * Maps the repository's asset-type default form record to AxAssetTypeDefaultFormModel, taking
 * FormDescription from the related QxForm's Description and other members by matching names.
 */
using core.extensions.Mapping;
using mellevan.web.shared.models.AxAssets.AxAssetTypes;

namespace mellevan.web.shared.contracts.profiles
{
    public class AxAssetTypeDefaultFormModelProfile : ModelProfileBase
    {
        public AxAssetTypeDefaultFormModelProfile()
        {
            CreateMap<mellevan.shared.repositories.models.AxAssetTypeDefaultForm, AxAssetTypeDefaultFormModel>()
                .ForMember((dest => dest.FormDescription), opt => opt.MapFrom(src => src.QxForm.Description ));
        }
    }
}
