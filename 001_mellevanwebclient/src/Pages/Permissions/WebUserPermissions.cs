/*
 * Builds the web user permission page. Initialization pulls the page title and two shared
 * authorization texts from the language service, and rendering places the title in the browser tab
 * and navigation bar. The permission grid appears only inside two nested AuthorizeView components,
 * both requiring Admin. Without that role, the user sees the localized denial heading and a line
 * naming 'Admin'. Every visible text comes from a property set during initialization, so the page
 * shows empty text until the lookups complete.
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
    /// Asks for an authenticated user on this route, while the Admin role is checked later by the
    /// AuthorizeView components.
    /// </summary>
    [Authorize]
    [Route("/Permissions/WebUserPermissions")]
    public class WebUserPermissions : ComponentBase
    {
        [Inject]
        private mellevan.web.client.Services.Interfaces.ILanguageService _languageService { get; set; }

        /// <summary>
        /// Set by OnInitializedAsync; until then the browser and navigation bar titles render as
        /// empty.
        /// </summary>
        private string _webuserPermissionPageTitle { get; set; }

        private string _accessDeniedHeaderLabel { get; set; }
        
        private string _missingRoleOfLabel { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // The lookups are awaited one at a time; Blazor may render with empty texts while they
            // are pending and renders again when they finish.
            _webuserPermissionPageTitle = await _languageService.GetLanguageString("page.permissions.webUserPermission.pageTitleLabel");
            _accessDeniedHeaderLabel = await _languageService.GetLanguageString("page.shared.authorisation.accessDeniedHeaderLabel");
            _missingRoleOfLabel = await _languageService.GetLanguageString("page.shared.authorisation.missingRoleOfLabel");
            await base.OnInitializedAsync();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers 0 to 27 are distinct literals, including those in the lambdas, so
            // the renderer can align frames between renders.
            builder.OpenComponent<PageTitle>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(titleBuilder => titleBuilder.AddContent(2, _webuserPermissionPageTitle)));
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\n");
            builder.OpenComponent<RazorComponents.NavigationBar.NavigationBarTitle>(4);
            builder.AddAttribute(5, "Title", _webuserPermissionPageTitle);
            builder.CloseComponent();
            builder.AddMarkupContent(6, "\n\n");
            // Outer Admin check: a user without Admin gets the NotAuthorized fragment at the
            // bottom of this method.
            builder.OpenComponent<AuthorizeView>(7);
            builder.AddAttribute(8, "Roles", "Admin");
            builder.AddAttribute(9, "Authorized", (RenderFragment<AuthenticationState>)(context => outerBuilder =>
            {
                outerBuilder.OpenComponent<AuthorizeView>(10);
                outerBuilder.AddAttribute(11, "Roles", "Admin");
                outerBuilder.AddAttribute(12, "Authorized", (RenderFragment<AuthenticationState>)(authContext => innerBuilder =>
                {
                    // Created only after both Admin checks pass.
                    innerBuilder.OpenComponent<RazorComponents.WebUserPermission.WebUserPermissionGrid>(13);
                    innerBuilder.CloseComponent();
                }));
                outerBuilder.AddAttribute(14, "NotAuthorized", (RenderFragment<AuthenticationState>)(authContext => innerBuilder =>
                {
                    innerBuilder.OpenElement(15, "h1");
                    innerBuilder.AddContent(16, _accessDeniedHeaderLabel);
                    innerBuilder.CloseElement();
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
                // The quoted role is a literal appended after the localized label.
                outerBuilder.AddContent(27, " 'Admin'!");
                outerBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
