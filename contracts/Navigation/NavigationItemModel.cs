namespace mellevan.web.shared.navigation.models
{
    /// <summary>
    /// One navigation menu entry as the server builds it.
    /// </summary>
    public class NavigationItemModel
    {
        public string Name { get; set; }

        public string Url { get; set; }
    }
}
