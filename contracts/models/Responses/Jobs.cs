namespace mellevan.web.shared.contracts.models.Responses.Jobs
{
    // 005's JobOperationsUnitOfWork imports this namespace and uses nothing from it; a namespace
    // without a type does not reach other assemblies, so it holds this one empty marker.
    internal static class NamespaceMarker
    {
    }
}
