/*
 * Declares synchronous Guid generation plus a script-callable GuidGenerationService reference.
 */
using Microsoft.JSInterop;

namespace mellevan.web.client.Services.Interfaces;

public interface IGuidGenerationService
{
    DotNetObjectReference<GuidGenerationService> CreateDotNetReference();
    Guid GenerateGuid();
}
