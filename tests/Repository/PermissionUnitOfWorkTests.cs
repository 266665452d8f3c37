/*
 * Exercises the permission unit-of-work classes and repositories against the test database. The
 * first test reads the role names that the seeded user gets through their permission groups. The
 * second takes a job permission group through the add, update, list and delete unit-of-work
 * classes, which share one PermissionGroupService and one PermissionGroupRepository. The third
 * adds and edits a web user permission through its unit-of-work classes and then deletes it
 * through the repository.
 */
using LinqToDB;
using LinqToDB.Async;
using mellevan.shared.repositories.models;
using mellevan.stubs.database;
using mellevan.web.shared.contracts.models.PermissionGroup;
using mellevan.web.shared.models.WebUserPermissions;
using mellevan.web.shared.repository.Repositories;
using mellevan.web.shared.repository.UnitOfWork;
using mellevan.web.shared.repository.UnitOfWork.WebUserPermissions;
using mellevan.web.shared.services;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace mellevan.tests.Repository;

public class PermissionUnitOfWorkTests
{
    [Fact]
    public async Task GetAllUserPermissions_returns_the_role_names_of_the_users_permission_groups()
    {
        using var context = new RepositoryContext();
        var unitOfWork = new GetUserPermissionsUnitOfWork(context.AuthenticationManager, NullLogger<GetUserPermissionsUnitOfWork>.Instance);

        var permissions = await unitOfWork.GetAllUserPermissionsAsync(Seed.WebUserId);

        // Both sides are sorted, so order does not matter. The user must get exactly the seeded
        // job, system and audit role names together.
        Assert.Equal(Seed.JobRoles.Concat(Seed.SystemRoles).Concat(Seed.AuditRoles).OrderBy(name => name), permissions.OrderBy(name => name));
        // An unknown user id gives an empty list.
        Assert.Empty(await unitOfWork.GetAllUserPermissionsAsync(Guid.NewGuid()));
    }

    [Fact]
    public async Task A_permission_group_is_added_updated_and_deleted_with_its_roles()
    {
        using var context = new RepositoryContext();
        var db = context.Connection;
        // At least one seeded job role is needed. With two, the update below grows the group from
        // one role to two.
        var roleIds = await db.GetTable<PermissionJobRole>().Select(role => role.PermissionJobRoleID).Take(2).ToListAsync();
        var repository = new PermissionGroupRepository(db);
        var service = new PermissionGroupService();
        // PermissionGroupType.Job sends the group to the job group and job group role tables
        // checked below.
        var model = new PermissionGroupAndRolesModel
        {
            PermissionGroupType = PermissionGroupType.Job,
            PermissionGroup = new PermissionGroupModel { Name = "Planners", Description = "Plan jobs", PermissionRoleModels = { new PermissionRoleModel { Id = roleIds[0] } } },
        };

        await new AddPermissionGroupUnitOfWork(context.Manager, context.Events, context.Settings, context.Mapper, NullLogger<AddPermissionGroupUnitOfWork>.Instance, service, repository).InsertGenericAsync(model);
        // The insert writes the new group's id back onto the model; later steps use it to find the
        // group.
        var groupId = model.PermissionGroup.Id;
        Assert.Equal("Planners", (await db.GetTable<PermissionJobGroup>().SingleAsync(group => group.PermissionJobGroupID == groupId)).Name);

        model.PermissionGroup.Name = "Schedulers";
        // The update replaces the group's roles with all the role ids fetched above.
        model.PermissionGroup.PermissionRoleModels = roleIds.Select(id => new PermissionRoleModel { Id = id }).ToList();
        await new UpdatePermissionGroupUnitOfWork(context.Manager, context.Events, context.Settings, context.Mapper, NullLogger<UpdatePermissionGroupUnitOfWork>.Instance, service, repository).UpdateGenericAsync(model);
        // The group is read back through the list call: first the Job entry, then this group by
        // id.
        var listed = (await new GetPermissionGroupsUnitOfWork(context.Manager, context.Events, context.Settings, context.Mapper, NullLogger<GetPermissionGroupsUnitOfWork>.Instance, service, repository).GetAllPermissionGroups())
            .Single(groups => groups.PermissionGroupType == PermissionGroupType.Job).PermissionGroups.Single(group => group.Id == groupId);
        Assert.Equal("Schedulers", listed.Name);
        Assert.Equal(roleIds.OrderBy(id => id), listed.PermissionRoleModels.Select(role => role.Id).OrderBy(id => id));

        // This constructor takes the logger before the service and the mapper after it, unlike the
        // others.
        await new DeletePermissionGroupUnitOfWork(context.Manager, context.Events, context.Settings, NullLogger<DeletePermissionGroupUnitOfWork>.Instance, service, context.Mapper, repository).DeleteAsync(model);
        Assert.False(await db.GetTable<PermissionJobGroup>().AnyAsync(group => group.PermissionJobGroupID == groupId));
        // The delete must remove the group's role links as well as the group row.
        Assert.False(await db.GetTable<PermissionJobGroupRole>().AnyAsync(link => link.PermissionJobGroupID == groupId));
    }

    [Fact]
    public async Task A_web_user_permission_is_added_and_edited()
    {
        using var context = new RepositoryContext();
        var repository = new WebUserPermissionRepository(context.Connection);
        // A fresh id, with a fixed name and description.
        var model = new WebUserPermissionModel { WebUserPermissionId = Guid.NewGuid(), Name = "Viewer", Description = "Reads jobs" };

        // The add reports success as true.
        Assert.True(await new AddWebUserPermissionUnitOfWork(context.Manager, repository, context.Mapper, NullLogger<AddWebUserPermissionUnitOfWork>.Instance).AddAsync(model));
        model.Description = "Reads and edits jobs";
        Assert.True(await new EditWebUserPermissionUnitOfWork(context.Manager, repository, context.Mapper, NullLogger<EditWebUserPermissionUnitOfWork>.Instance).EditAsync(model));

        var stored = await repository.GetByIdAsync(model.WebUserPermissionId);
        Assert.Equal("Reads and edits jobs", stored.Description);
        // The permission is removed through the repository, as the test's only cleanup.
        await repository.DeleteAsync(stored);
    }
}
