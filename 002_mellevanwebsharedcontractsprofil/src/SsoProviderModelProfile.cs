/*
 * Converts rows read from Azure Table Storage, as TableEntity objects, into SsoProviderModel
 * objects through AutoMapper. The constructor registers one map that copies each model property
 * from a named entity column.
 */
using AutoMapper;
using core.models.mapping.Models;
using Azure.Data.Tables;
using core.extensions.Mapping;
using mellevan.web.shared.models.Authentication;
namespace mellevan.web.shared.contracts.profiles;

public class SsoProviderModelProfile
    : core.models.mapping.Models.ModelProfileBase
{
    /// <summary>
    /// AutoMapper registers this map when it constructs the profile, so the map exists only after
    /// the profile has been loaded into a mapper configuration.
    /// </summary>
    public SsoProviderModelProfile()
    {
        // Columns are looked up by string keys, so renaming a column breaks the lookup without a
        // compile error. AzureFunctionUrl reads the column spelled "AzureFunctionURL", which
        // differs in case from the property name.
        CreateMap<TableEntity, SsoProviderModel>()
            .ForMember(dest => dest.PartitionKey, opt => opt.MapFrom(src => src.GetString("PartitionKey")))
            .ForMember(dest => dest.RowKey, opt => opt.MapFrom(src => src.GetString("RowKey")))
            .ForMember(dest => dest.Timestamp, opt => opt.MapFrom(src => src.GetDateTime("Timestamp")))
            .ForMember(dest => dest.Authority, opt => opt.MapFrom(src => src.GetString("Authority")))
            .ForMember(dest => dest.AzureFunctionUrl, opt => opt.MapFrom(src => src.GetString("AzureFunctionURL")))
            .ForMember(dest => dest.CallbackPath, opt => opt.MapFrom(src => src.GetString("CallbackPath")))
            .ForMember(dest => dest.ClientDisplayName, opt => opt.MapFrom(src => src.GetString("ClientDisplayName")))
            .ForMember(dest => dest.ClientId, opt => opt.MapFrom(src => src.GetString("ClientId")))
            .ForMember(dest => dest.ClientName, opt => opt.MapFrom(src => src.GetString("ClientName")))
            .ForMember(dest => dest.ClientSecret, opt => opt.MapFrom(src => src.GetString("ClientSecret")))
            .ForMember(dest => dest.AzureFunctionParamType, opt => opt.MapFrom(src => src.GetString("AzureFunctionParamType")))
            .ForMember(dest => dest.Prompt, opt => opt.MapFrom(src => src.GetString("Prompt")))
            .ForMember(dest => dest.Scopes, opt => opt.MapFrom(src => src.GetString("Scopes")))
            .Ignore(dest => dest.ScopesArray);
    }
}
