// Stand-in for the maker's event packages (onpoint.net.framework, garnonia.net.framework): entity
// change events are queued per unit of work and sent together once the work is stored. No event bus
// runs here, so sent events are kept in memory where callers and tests can read them.
namespace onpoint.net.framework.enumerations
{
    public enum EntityName
    {
        job,
        jobExpense,
        jobForm,
        jobNote,
        jobPart,
        jobTask,
        jobTimeSheet,
    }

    public enum EntityEvent
    {
        create,
        update,
    }
}

namespace onpoint.net.framework.services.interfaces
{
    using onpoint.net.framework.enumerations;

    public interface IOnPointEventService
    {
        Task AddToBatchAsync(EntityName entityName, EntityEvent entityEvent, Guid id, string instanceName);
    }
}

namespace garnonia.net.framework.services.interfaces
{
    using onpoint.net.framework.services.interfaces;

    /// <summary>The renamed successor of IOnPointEventService: queues events and sends the batch.</summary>
    public interface IGarnoNiaEventService : IOnPointEventService
    {
        Task SendAllBatchedEventsAsync();
    }
}

namespace garnonia.net.framework.services
{
    using garnonia.net.framework.services.interfaces;
    using onpoint.net.framework.enumerations;

    public record EntityChangeEvent(EntityName EntityName, EntityEvent EntityEvent, Guid Id, string InstanceName);

    public class GarnoNiaEventService : IGarnoNiaEventService
    {
        private readonly List<EntityChangeEvent> _batch = new();

        public List<EntityChangeEvent> SentEvents { get; } = new();

        public Task AddToBatchAsync(EntityName entityName, EntityEvent entityEvent, Guid id, string instanceName)
        {
            _batch.Add(new EntityChangeEvent(entityName, entityEvent, id, instanceName));
            return Task.CompletedTask;
        }

        public Task SendAllBatchedEventsAsync()
        {
            SentEvents.AddRange(_batch);
            _batch.Clear();
            return Task.CompletedTask;
        }
    }
}
