using AutoMapper;
using mellevan.web.shared.models.SqlGeography;
using Microsoft.SqlServer.Types;

namespace mellevan.web.shared.contracts.profiles;
public class PositionModelProfile : ModelProfileBase
{
    public PositionModelProfile()
    {
        // Lat, Long, M and Z are SqlDouble, so each is converted to double; M and Z may be null.
        CreateMap<SqlGeography, PositionModel>()
            .ForMember(dest => dest.Latitude, opt => opt.MapFrom(src => (double)src.Lat))
            .ForMember(dest => dest.Longitude, opt => opt.MapFrom(src => (double)src.Long))
            .ForMember(dest => dest.Measure, opt => opt.MapFrom(src => src.M.IsNull ? (double?)null : src.M.Value))
            .ForMember(dest => dest.Elevation, opt => opt.MapFrom(src => src.Z.IsNull ? (double?)null : src.Z.Value))

            // from sql to json may return null which will crash
            // in this case ignore the member
            .ForAllMembers(opt => opt.PreCondition(src => src?.IsNull == false));
    }
}
