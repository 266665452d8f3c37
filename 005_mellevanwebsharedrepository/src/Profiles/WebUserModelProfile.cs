/*
 * Registers AutoMapper mappings both ways between WebUser and WebUserModel, so either type can be
 * built from the other.
 */
using AutoMapper;
using mellevan.web.shared.models.Authentication;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Profiles
{
    public class WebUserModelProfile : Profile
    {
        public WebUserModelProfile()
        {
            CreateMap<WebUser, WebUserModel>();

            CreateMap<WebUserModel, WebUser>();
        }
    }
}
