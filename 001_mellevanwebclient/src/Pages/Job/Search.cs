/*
 * Shows the job search page. On initialization it fetches a page title and two shared
 * authorization texts, then places the title in the browser tab and navigation bar. Two nested
 * AuthorizeView components decide what appears below. With System.IsJobEnabled and Job.CanRead the
 * job grid renders. Otherwise the page shows a denial heading and a line naming whichever role was
 * checked first and found missing. All displayed text comes from properties set during
 * initialization.
 */
#pragma warning disable 1591
#pragma warning disable 0414
#pragma warning disable 0649
#pragma warning disable 0169
#pragma warning disable 0219
#pragma warning disable CA1050

namespace mellevan.web.client.Pages.Job
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Authorization;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;

    /// <summary>
    /// Marks the route as needing an authenticated user; role requirements are handled inside
    /// BuildRenderTree.
    /// </summary>
    [Authorize]
    [Route("/job/search")]
    public class Search : ComponentBase
    {
        [Inject]
        private mellevan.web.client.Services.Interfaces.ILanguageService _languageService { get; set; }

        /// <summary>
        /// Null until the lookup completes, in which case the title and navigation bar render empty
        /// text.
        /// </summary>
        private string _jobSearchPageTitle { get; set; }

        private string _accessDeniedHeaderLabel { get; set; }
        
        private string _missingRoleOfLabel { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // Each lookup waits for the previous one; Blazor may render once before they all
            // finish and renders again after.
            _jobSearchPageTitle = await _languageService.GetLanguageString("page.job.search.pageTitleLabel");
            _accessDeniedHeaderLabel = await _languageService.GetLanguageString("page.shared.authorisation.accessDeniedHeaderLabel");
            _missingRoleOfLabel = await _languageService.GetLanguageString("page.shared.authorisation.missingRoleOfLabel");
            await base.OnInitializedAsync();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Every sequence number from 0 to 27 is a distinct literal, which lets the renderer
            // match frames across renders.
            builder.OpenComponent<PageTitle>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(titleBuilder => titleBuilder.AddContent(2, _jobSearchPageTitle)));
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\n");
            builder.OpenComponent<RazorComponents.NavigationBar.NavigationBarTitle>(4);
            builder.AddAttribute(5, "Title", _jobSearchPageTitle);
            builder.CloseComponent();
            builder.AddMarkupContent(6, "\n\n");
            // The outer check on System.IsJobEnabled comes first; failing it selects the
            // NotAuthorized fragment further down, not the inner one.
            builder.OpenComponent<AuthorizeView>(7);
            builder.AddAttribute(8, "Roles", "System.IsJobEnabled");
            builder.AddAttribute(9, "Authorized", (RenderFragment<AuthenticationState>)(context => outerBuilder =>
            {
                // Evaluated only for users already holding System.IsJobEnabled; this one requires
                // Job.CanRead.
                outerBuilder.OpenComponent<AuthorizeView>(10);
                outerBuilder.AddAttribute(11, "Roles", "Job.CanRead");
                outerBuilder.AddAttribute(12, "Authorized", (RenderFragment<AuthenticationState>)(authContext => innerBuilder =>
                {
                    innerBuilder.OpenComponent<RazorComponents.JobGrid.JobGrid>(13);
                    innerBuilder.CloseComponent();
                }));
                outerBuilder.AddAttribute(14, "NotAuthorized", (RenderFragment<AuthenticationState>)(authContext => innerBuilder =>
                {
                    innerBuilder.OpenElement(15, "h1");
                    innerBuilder.AddContent(16, _accessDeniedHeaderLabel);
                    innerBuilder.CloseElement();
                    innerBuilder.AddMarkupContent(17, "\n                ");
                    innerBuilder.OpenElement(18, "h3");
                    innerBuilder.AddContent(19, _missingRoleOfLabel);
                    // The message is the localized label plus this literal, quoted role name.
                    innerBuilder.AddContent(20, " 'Job.CanRead'!");
                    innerBuilder.CloseElement();
                }));
                outerBuilder.CloseComponent();
            }));
            builder.AddAttribute(21, "NotAuthorized", (RenderFragment<AuthenticationState>)(context => outerBuilder =>
            {
                outerBuilder.OpenElement(22, "h1");
                outerBuilder.AddContent(23, _accessDeniedHeaderLabel);
                outerBuilder.CloseElement();
                outerBuilder.AddMarkupContent(24, "\n        ");
                outerBuilder.OpenElement(25, "h3");
                outerBuilder.AddContent(26, _missingRoleOfLabel);
                outerBuilder.AddContent(27, " 'System.IsJobEnabled'!");
                outerBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
