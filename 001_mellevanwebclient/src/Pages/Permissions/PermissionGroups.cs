/*
 * Renders the permission group administration page. It loads the page title and two shared denial
 * texts at initialization, then shows the title in the browser tab and navigation bar. The search
 * component is wrapped in two AuthorizeView components, and both of them require the Admin role. A
 * user without Admin sees the localized denial heading followed by a line naming 'Admin'. The
 * rendering only reads the properties that initialization fills.
 */
#pragma warning disable 1591
#pragma warning disable 0414
#pragma warning disable 0649
#pragma warning disable 0169
#pragma warning disable 0219
#pragma warning disable CA1050

namespace mellevan.web.client.Pages.Permissions
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Authorization;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;

    /// <summary>
    /// Requires an authenticated user; the Admin role itself is checked by the AuthorizeView
    /// components in BuildRenderTree.
    /// </summary>
    [Authorize]
    [Route("/Permissions/PermissionGroups")]
    public class PermissionGroups : ComponentBase
    {
        [Inject]
        private mellevan.web.client.Services.Interfaces.ILanguageService _languageService { get; set; }

        /// <summary>
        /// Null until OnInitializedAsync completes; used for both title outputs.
        /// </summary>
        private string _permissionGroupPageTitle { get; set; }

        private string _accessDeniedHeaderLabel { get; set; }
        
        private string _missingRoleOfLabel { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // Sequential awaits: the page can render once with empty texts before all three
            // arrive, then Blazor renders again.
            _permissionGroupPageTitle = await _languageService.GetLanguageString("page.permissions.permissionGroup.pageTitleLabel");
            _accessDeniedHeaderLabel = await _languageService.GetLanguageString("page.shared.authorisation.accessDeniedHeaderLabel");
            _missingRoleOfLabel = await _languageService.GetLanguageString("page.shared.authorisation.missingRoleOfLabel");
            await base.OnInitializedAsync();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are unique fixed literals throughout this method and its lambdas so
            // frame diffing stays stable.
            builder.OpenComponent<PageTitle>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(titleBuilder => titleBuilder.AddContent(2, _permissionGroupPageTitle)));
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\n");
            builder.OpenComponent<RazorComponents.NavigationBar.NavigationBarTitle>(4);
            builder.AddAttribute(5, "Title", _permissionGroupPageTitle);
            builder.CloseComponent();
            builder.AddMarkupContent(6, "\n\n");
            // Outer check on Admin; failure selects the NotAuthorized fragment that names 'Admin'.
            builder.OpenComponent<AuthorizeView>(7);
            builder.AddAttribute(8, "Roles", "Admin");
            builder.AddAttribute(9, "Authorized", (RenderFragment<AuthenticationState>)(context => outerBuilder =>
            {
                // The inner view requires Admin as well, and the search component is created only
                // when it passes.
                outerBuilder.OpenComponent<AuthorizeView>(10);
                outerBuilder.AddAttribute(11, "Roles", "Admin");
                outerBuilder.AddAttribute(12, "Authorized", (RenderFragment<AuthenticationState>)(authContext => innerBuilder =>
                {
                    innerBuilder.OpenComponent<RazorComponents.PermissionGroupSearch.PermissionGroupSearch>(13);
                    innerBuilder.CloseComponent();
                }));
                outerBuilder.AddAttribute(14, "NotAuthorized", (RenderFragment<AuthenticationState>)(authContext => innerBuilder =>
                {
                    innerBuilder.OpenElement(15, "h1");
                    innerBuilder.AddContent(16, _accessDeniedHeaderLabel);
                    innerBuilder.CloseElement();
                    // This whitespace-only markup just separates the two headings; it adds no
                    // visible content.
                    innerBuilder.AddMarkupContent(17, "\n        ");
                    innerBuilder.OpenElement(18, "h3");
                    innerBuilder.AddContent(19, _missingRoleOfLabel);
                    innerBuilder.AddContent(20, " 'Admin'!");
                    innerBuilder.CloseElement();
                }));
                outerBuilder.CloseComponent();
            }));
            builder.AddAttribute(21, "NotAuthorized", (RenderFragment<AuthenticationState>)(context => outerBuilder =>
            {
                outerBuilder.OpenElement(22, "h1");
                outerBuilder.AddContent(23, _accessDeniedHeaderLabel);
                outerBuilder.CloseElement();
                outerBuilder.AddMarkupContent(24, "\n    ");
                outerBuilder.OpenElement(25, "h3");
                outerBuilder.AddContent(26, _missingRoleOfLabel);
                outerBuilder.AddContent(27, " 'Admin'!");
                outerBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
