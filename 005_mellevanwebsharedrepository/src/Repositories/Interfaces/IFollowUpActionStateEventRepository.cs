using mellevan.shared.repositories.models;
using core.repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IFollowUpActionStateEventRepository : IRepositoryCreateReadUpdateDeleteDeleteByJobId<FUAStateEvent, Guid>
{
}
