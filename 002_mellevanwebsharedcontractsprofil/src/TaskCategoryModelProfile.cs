namespace mellevan.web.shared.contracts.profiles
{
    using AutoMapper;
    using mellevan.web.shared.models.Jobs;
    using mellevan.shared.repositories.models;

    /// <summary>
    /// Defines the <see cref="TaskCategoryModelProfile" />.
    /// </summary>
    public class TaskCategoryModelProfile : ModelProfileBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskCategoryModelProfile"/> class.
        /// </summary>
        public TaskCategoryModelProfile()
        {
            // No member options are given, so this map relies on TaskCategory and
            // TaskCategoryModel sharing member names. There is no reverse map, so task categories
            // map only from storage to the model.
            _ = this.CreateMap<TaskCategory, TaskCategoryModel>();
        }
    }
}
