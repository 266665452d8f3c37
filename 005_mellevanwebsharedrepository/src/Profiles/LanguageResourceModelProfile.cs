/*
 * Registers a one-way AutoMapper mapping from LanguagePackResource to LanguageResourceModel,
 * pairing members by matching name.
 */
using AutoMapper;
using mellevan.shared.repositories.models;
using mellevan.web.shared.resources.Models;

namespace mellevan.web.shared.repository.Profiles
{
    public class LanguageResourceModelProfile : Profile
    {
        public LanguageResourceModelProfile()
        {
            CreateMap<LanguagePackResource, LanguageResourceModel>();
        }
    }
}
