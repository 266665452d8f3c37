using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.managers;
using mellevan.shared.repositories.managers.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using System;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ISiteOperativeLoginRepository
{
    Task InsertAsync(SiteOperativeLogin SiteOperativeLogin);
}
