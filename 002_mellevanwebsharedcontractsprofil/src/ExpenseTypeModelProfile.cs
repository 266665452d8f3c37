/*
 * Registers a one-way AutoMapper map from ExpenseType to ExpenseTypeModel using only name
 * matching, with no map back to the entity.
 */
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class ExpenseTypeModelProfile : ModelProfileBase
    {
        public ExpenseTypeModelProfile()
        {
            this
            .CreateMap<ExpenseType, ExpenseTypeModel>();
        }
    }
}
