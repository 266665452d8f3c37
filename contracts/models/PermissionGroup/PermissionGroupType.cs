namespace mellevan.web.shared.contracts.models.PermissionGroup
{
    /// <summary>
    /// The area a permission group belongs to. Its name is also the group-type text stored with
    /// the groups (PermissionGroupType.ToString()).
    /// </summary>
    public enum PermissionGroupType
    {
        Job = 0,
        Asset = 1,
        CrmContact = 2,
        FollowUpAction = 3,
        System = 4,
        Audit = 5,
        IoT = 6
    }
}
