namespace mellevan.web.shared.repository.Exceptions
{
    /// <summary>
    /// Raised when an entity looked up by id is not in the database.
    /// </summary>
    public class EntityNotFoundException : Exception
    {
        public EntityNotFoundException(string entity, Guid id)
            : base($"{entity} with identifier {id} was not found.")
        {
        }
    }
}
