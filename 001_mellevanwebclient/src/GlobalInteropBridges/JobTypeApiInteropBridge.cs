/*
 * Passes the reference that the job type service creates to page JavaScript through
 * Selrerio.ApiService.JobTypeService.setDotNetReference. The constructor only stores both
 * dependencies, so scripts get nothing until RegisterAsync is awaited.
 */
using System.Threading.Tasks;
using mellevan.web.client.GlobalInteropBridges.Interfaces;        // Implements
using mellevan.web.client.Services.Interfaces;                    // Dependency
using Microsoft.JSInterop;                                     // IJSRuntime

namespace mellevan.web.client.GlobalInteropBridges;

public class JobTypeApiInteropBridge : IJobTypeInteropBridge {
    private readonly IJSRuntime _jsRuntime;
    private readonly IJobTypeService _jobTypeService;
    public JobTypeApiInteropBridge(IJobTypeService jobTypeService, IJSRuntime jsRuntime)
    {
        _jobTypeService = jobTypeService;   // Service
        _jsRuntime = jsRuntime;             // JS runtime
    }

    //Methods
    public async Task RegisterAsync() {
        // The service is asked for a reference on every call. An undefined JavaScript function
        // makes the awaited call throw.
        var serviceReference = _jobTypeService.CreateDotNetReference();
        //Must register here since constructor is not awaiting!
        await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.JobTypeService.setDotNetReference", serviceReference);
    }
}
