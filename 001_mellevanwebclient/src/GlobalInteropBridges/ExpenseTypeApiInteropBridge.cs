/*
 * Connects the expense type service to script code: RegisterAsync creates a reference through the
 * service and hands it to Selrerio.ApiService.ExpenseTypeService.setDotNetReference.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class ExpenseTypeApiInteropBridge : IExpenseTypeInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IExpenseTypeService _expenseTypeService;

        public ExpenseTypeApiInteropBridge(IExpenseTypeService expenseTypeService, IJSRuntime jsRuntime)
        {
            _expenseTypeService = expenseTypeService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// Any return value from the script function is discarded, because the call is made with
        /// InvokeVoidAsync.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _expenseTypeService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.ExpenseTypeService.setDotNetReference", dotnetReference);
        }
    }
}
