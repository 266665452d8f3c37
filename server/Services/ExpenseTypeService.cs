/*
 * Returns the expense types from a single awaited repository read, mapped by AutoMapper into
 * ExpenseTypeModel items inside an ExpenseTypeResponseModel.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.ExpenseTypes;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Expense types from ExpenseTypeRepository.
    /// </summary>
    public class ExpenseTypeService : IExpenseTypeServiceContract
    {
        private readonly IExpenseTypeRepository _expenseTypeRepository;
        private readonly IMapper _mapper;

        public ExpenseTypeService(IExpenseTypeRepository expenseTypeRepository, IMapper mapper) =>
            (_expenseTypeRepository, _mapper) = (expenseTypeRepository, mapper);

        /// <summary>
        /// The method takes no arguments, so every caller gets the same unfiltered list that
        /// GetAllAsync yields.
        /// </summary>
        public async Task<ExpenseTypeResponseModel> GetExpenseTypes() =>
            new ExpenseTypeResponseModel { ExpenseTypes = _mapper.Map<List<ExpenseTypeModel>>(await _expenseTypeRepository.GetAllAsync()) };
    }
}
