/*
 * Integration tests for permission groups and web user permissions through the shared signed-in
 * server. The group test takes the first role available in the Job permission area. It creates a
 * group with that role, renames it, reads it back from the area listing and deletes it. The web
 * user permission test copies the signed-in user's job group into a new permission, then edits
 * that permission without a group.
 */
using mellevan.stubs.database;
using mellevan.tests.Server;
using mellevan.web.shared.contracts.models.PermissionGroup;
using mellevan.web.shared.contracts.models.WebUserPermissions;
using mellevan.web.shared.contracts.Services.Interfaces;

using Xunit;

namespace mellevan.tests.ServerJobs;

/// <summary>
/// Permission groups and web user permissions through the server, signed in as the seed's web user.
/// </summary>
[Collection(ServerCollection.Name)]
public class PermissionContractTests(ServerFixture server)
{
    /// <summary>
    /// Each access creates a new gRPC client on the fixture's shared channel.
    /// </summary>
    private IPermissionGroupServiceContract Groups => server.Contract<IPermissionGroupServiceContract>();

    /// <summary>
    /// `Single` throws unless exactly one area has the Job type.
    /// </summary>
    private async Task<PermissionGroupGetResponseModel> JobAreaAsync() =>
        (await Groups.GetAllAsync()).Single(area => area.PermissionGroupType == PermissionGroupType.Job);

    [Fact]
    public async Task Permission_group_is_created_updated_and_deleted()
    {
        var role = (await JobAreaAsync()).AvailableGroupRoles.First();
        var group = new PermissionGroupModel { Name = "Planners", Description = "Plan jobs", PermissionRoleModels = new List<PermissionRoleModel> { role } };

        var inserted = (await Groups.InsertAsync(new PermissionGroupAndRolesModel { PermissionGroupType = PermissionGroupType.Job, PermissionGroup = group })).PermissionGroupAndRoles;
        // The model the server returned, with its id, is changed in place and sent back as the
        // update.
        inserted.PermissionGroup.Name = "Planners 2";
        await Groups.UpdateAsync(inserted);
        // The update is read back through the area listing, not a read by id, so the listing must
        // show both the new name and the role.
        var updated = (await JobAreaAsync()).PermissionGroups.Single(listed => listed.Id == inserted.PermissionGroup.Id);
        // Delete runs before the asserts, so the group is removed even if a check fails.
        await Groups.DeleteAsync(inserted);

        Assert.Equal("Planners 2", updated.Name);
        Assert.Equal(role.Id, Assert.Single(updated.PermissionRoleModels).Id);
        Assert.DoesNotContain((await JobAreaAsync()).PermissionGroups, listed => listed.Id == inserted.PermissionGroup.Id);
        // The job group listing must include the seed's "Job managers" group.
        Assert.Contains((await server.Contract<IPermissionJobGroupServiceContract>().GetAllAsync()).PermissionJobGroups, listed => listed.Name == "Job managers");
    }

    [Fact]
    public async Task Web_user_permission_is_added_and_edited()
    {
        var permissions = server.Contract<IWebUserPermissionServiceContract>();
        var current = (await permissions.GetByWebUserRequestAsync(new GetByWebUserPermissionRequestModel { WebUserId = Seed.WebUserId })).WebUserPermission;

        // The new permission copies the job group id of the signed-in user's current permission.
        var added = (await permissions.AddAsync(new AddWebUserPermissionRequestModel { Name = "Viewers", Description = "Read only", PermissionJobGroupId = current.PermissionJobGroupId })).WebUserPermission;
        // The edit request sets no `PermissionJobGroupId`, and the assert below expects the saved
        // permission to lose its group. Editing writes that field from the request rather than
        // keeping the old value.
        var edited = (await permissions.EditAsync(new EditWebUserPermissionRequestModel { WebUserPermissionId = added.WebUserPermissionId, Name = "Viewers 2", Description = "Read only" })).WebUserPermission;

        Assert.Equal("Administrator", current.Name);
        Assert.Equal(current.PermissionJobGroupId, added.PermissionJobGroupId);
        Assert.Equal("Viewers 2", edited.Name);
        Assert.Null(edited.PermissionJobGroupId);
        Assert.Contains((await permissions.GetAllAsync()).WebUserPermissions, listed => listed.WebUserPermissionId == added.WebUserPermissionId && listed.Name == "Viewers 2");
    }
}
