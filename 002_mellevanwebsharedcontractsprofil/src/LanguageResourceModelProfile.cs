/*
 * Maps LanguagePackResource entities to LanguageResourceModel in one direction only, relying
 * entirely on AutoMapper's default matching of members with the same names.
 */
using AutoMapper;
using core.extensions.Mapping;
using mellevan.shared.repositories.models;
using mellevan.web.shared.resources.Models;

namespace mellevan.web.shared.contracts.profiles;

public class LanguageResourceModelProfile : ModelProfileBase
{
    public LanguageResourceModelProfile()
    {
        CreateMap<LanguagePackResource, LanguageResourceModel>();
    }
}
