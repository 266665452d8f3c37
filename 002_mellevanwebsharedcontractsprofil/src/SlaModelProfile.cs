/*
 * Maps the SLA entity to SlaModel and back, pairing ContractID and SLAID with their Id-cased model
 * members. The reverse map passes the Contract, Jobs and Patrols navigations to Ignore, so they
 * are not filled from the model.
 */
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;
using AutoMapper;
using core.extensions.Mapping;

namespace mellevan.web.shared.contracts.profiles
{
    public class SlaModelProfile : ModelProfileBase
    {
        public SlaModelProfile()
        {
            CreateMap<SLA, SlaModel>()
                .ForMember(dest => dest.ContractId, opt => opt.MapFrom(src => src.ContractID))
                .ForMember(dest => dest.SlaId, opt => opt.MapFrom(src => src.SLAID))
                ;


            CreateMap<SlaModel, SLA>()
                .Ignore(dest => dest.Contract)
                .Ignore(dest => dest.Jobs)
                .Ignore(dest => dest.Patrols)
                .ForMember(dest => dest.ContractID, opt => opt.MapFrom(src => src.ContractId))
                .ForMember(dest => dest.SLAID, opt => opt.MapFrom(src => src.SlaId))
            ;
        }
    }
}
