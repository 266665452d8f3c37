using System.Collections.Generic;
using System.Threading.Tasks;
using LinqToDB.Data;
using LinqToDB.DataProvider.PostgreSQL;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using System;
using System.Linq.Expressions;
using LinqToDB;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IMobileUserProfileRepository
{
    Task<IList<MobileUserProfile>> GetAllAsync();
    Task<MobileUserProfile> GetByIdAsync(Guid id);
    Task UpdateAsync(MobileUserProfile mobileUserProfile);
    Task InsertAsync(MobileUserProfile mobileUserProfile);
    Task DeleteAsync(Guid mobileUserProfileId);
    Task DeleteAsync(MobileUserProfile mobileUserProfile);
}
