using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxAnswerTypeRepository
{
    Task<IList<QxAnswerType>> GetAllAsync();
    Task<QxAnswerType> GetByIdAsync(Guid id);
    Task InsertAsync(QxAnswerType entity);
    Task UpdateAsync(QxAnswerType entity);
    Task DeleteAsync(QxAnswerType entity);
    Task DeleteAsync(Guid id);
}
