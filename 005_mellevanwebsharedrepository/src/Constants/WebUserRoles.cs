namespace mellevan.web.shared.constants
{
    /// <summary>
    /// Web user role ids. Roles 100 and 101 are the client portal's; the roles below 100 are the
    /// web client's.
    /// </summary>
    public static class WebUserRoles
    {
        public const int ACLientPortalUser = 100;

        public static readonly int[] CanAccessWebClient = Enumerable.Range(1, 99).ToArray();
    }
}
