#region << Using Statements >>

// Standard

// Common

// Web specific
using mellevan.web.shared.models.DocStores;

#endregion

namespace mellevan.web.shared.contracts.profiles;

    /// <summary>
    /// Maps a plain string straight into DocStoreCategoryModel.
    /// </summary>
    public class DocStoreCategoryModelProfile : ModelProfileBase
    {
        public DocStoreCategoryModelProfile()
        {
            // The whole source string becomes DocStoreCategory, so a category name such as
            // "Invoices" yields a model holding just that name.
            CreateMap<string, DocStoreCategoryModel>()
                .ForMember(dest => dest.DocStoreCategory, opt => opt.MapFrom(src => src));
        }
    }
