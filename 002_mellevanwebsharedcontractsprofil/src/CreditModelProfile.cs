using core.extensions.Mapping;
using mellevan.shared.repositories.models;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.profiles
{
    /// <summary>
    /// Maps a job's credits both ways (JobModel.Credits and the job edit's credit patches) and its
    /// contract one way (JobModel.Contract).
    /// </summary>
    public class CreditModelProfile : ModelProfileBase
    {
        public CreditModelProfile()
        {
            CreateMap<Credit, CreditModel>();

            CreateMap<CreditModel, Credit>()
                .Ignore(dest => dest.Job)
                .Ignore(dest => dest.QxAudit);

            CreateMap<Contract, ContractModel>()
                .ForMember(dest => dest.TelephoneNumber, opt => opt.MapFrom(src => src.TelNo))
                .ForMember(dest => dest.AddressLine1, opt => opt.MapFrom(src => src.Address1))
                .ForMember(dest => dest.AddressLine2, opt => opt.MapFrom(src => src.Address2))
                .ForMember(dest => dest.AddressLine3, opt => opt.MapFrom(src => src.Address3));
        }
    }
}
