/*
 * Registers the mapping from the Contract entity to ContractModel and pairs by hand the telephone
 * and three address members whose names differ.
 */
using mellevan.shared.repositories.models;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.profiles
{
    /// <summary>
    /// Maps a contract one way: JobModel.Contract and the contract lists.
    /// </summary>
    public class ContractModelProfile : ModelProfileBase
    {
        public ContractModelProfile()
        {
            // Members not listed here map by matching names, following AutoMapper's convention.
            CreateMap<Contract, ContractModel>()
                .ForMember(dest => dest.TelephoneNumber, opt => opt.MapFrom(src => src.TelNo))
                .ForMember(dest => dest.AddressLine1, opt => opt.MapFrom(src => src.Address1))
                .ForMember(dest => dest.AddressLine2, opt => opt.MapFrom(src => src.Address2))
                .ForMember(dest => dest.AddressLine3, opt => opt.MapFrom(src => src.Address3));
        }
    }
}
