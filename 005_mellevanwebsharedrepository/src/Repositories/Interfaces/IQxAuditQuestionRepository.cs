using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxAuditQuestionRepository
{
    Task<IList<QxAuditQuestion>> GetAllAsync();
    Task<QxAuditQuestion> GetByIdAsync(Guid id);
    Task InsertAsync(QxAuditQuestion entity);
    Task InsertAsync(IEnumerable<QxAuditQuestion> entities);
    Task UpdateAsync(QxAuditQuestion entity);
    Task DeleteAsync(QxAuditQuestion entity);
    Task DeleteAsync(Guid id);
}
