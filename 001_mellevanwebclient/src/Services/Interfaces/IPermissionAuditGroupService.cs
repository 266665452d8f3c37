/*
 * Declares a permission audit group list fetch and a script-callable PermissionAuditGroupService
 * reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.PermissionAuditGroups;

namespace mellevan.web.client.Services.Interfaces;

public interface IPermissionAuditGroupService
{
    DotNetObjectReference<PermissionAuditGroupService> CreateDotNetReference();
    Task<IList<PermissionAuditGroupModel>> GetPermissionAuditGroupsAsync();
}
