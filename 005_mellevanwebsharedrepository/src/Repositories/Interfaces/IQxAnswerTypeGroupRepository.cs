using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxAnswerTypeGroupRepository
{
    Task<IList<QxAnswerTypeGroup>> GetAllAsync();
    Task<QxAnswerTypeGroup> GetByIdAsync(Guid id);
    Task InsertAsync(QxAnswerTypeGroup entity);
    Task UpdateAsync(QxAnswerTypeGroup entity);
    Task DeleteAsync(QxAnswerTypeGroup entity);
    Task DeleteAsync(Guid id);
}
