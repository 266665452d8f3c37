/*
 * Declares a permission CRM contact group list fetch and a script-callable
 * PermissionCrmContactGroupService reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.PermissionCrmContactGroups;

namespace mellevan.web.client.Services.Interfaces;

public interface IPermissionCrmContactGroupService
{
    DotNetObjectReference<PermissionCrmContactGroupService> CreateDotNetReference();
    Task<IList<PermissionCrmContactGroupModel>> GetPermissionCrmContactGroupsAsync();
}
