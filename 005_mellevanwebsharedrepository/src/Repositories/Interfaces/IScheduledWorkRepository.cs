using core.repositories.Interfaces;
using System.Diagnostics.CodeAnalysis;
using LinqToDB;
using LinqToDB.Async;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IScheduledWorkRepository
{
}
