/*
 * Maps a LanguageResourceModel to LanguageModel through AutoMapper's default matching of member
 * names, with no member configured by hand.
 */
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.contracts.models.Language;
using mellevan.web.shared.resources.Models;

namespace mellevan.web.shared.contracts.profiles;

public class LanguageModelProfile : ModelProfileBase
{
    public LanguageModelProfile()
    {
        CreateMap<LanguageResourceModel, LanguageModel>();
    }
}
