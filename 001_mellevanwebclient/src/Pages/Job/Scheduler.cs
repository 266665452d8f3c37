/*
 * Serves the job scheduler page. It loads the page title and two shared denial texts from the
 * language service, then renders the title in the browser tab and the navigation bar. The
 * scheduler component appears only for users holding both System.IsJobEnabled and Job.CanRead,
 * checked outer then inner. Each failed check shows the shared denial heading followed by the name
 * of the role that check wanted. The rendering reads only what initialization stored, so the page
 * shows empty texts until the lookups complete.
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
    /// Requires an authenticated user for this route, while the specific roles are enforced by the
    /// nested AuthorizeView components.
    /// </summary>
    [Authorize]
    [Route("/job/scheduler")]
    public class Scheduler : ComponentBase
    {
        [Inject]
        private mellevan.web.client.Services.Interfaces.ILanguageService _languageService { get; set; }

        /// <summary>
        /// Filled from the language service; null before OnInitializedAsync completes.
        /// </summary>
        private string _jobSchedulerPageTitle { get; set; }

        private string _accessDeniedHeaderLabel { get; set; }
        
        private string _missingRoleOfLabel { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // Awaited in sequence, so the three strings arrive one after another; Blazor
            // re-renders after the method finishes, replacing any empty texts shown meanwhile.
            _jobSchedulerPageTitle = await _languageService.GetLanguageString("page.job.planner.pageTitleLabel");
            _accessDeniedHeaderLabel = await _languageService.GetLanguageString("page.shared.authorisation.accessDeniedHeaderLabel");
            _missingRoleOfLabel = await _languageService.GetLanguageString("page.shared.authorisation.missingRoleOfLabel");
            await base.OnInitializedAsync();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals, unique within this method including the
            // lambdas; reusing or computing them would confuse the renderer's diff.
            builder.OpenComponent<PageTitle>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(titleBuilder => titleBuilder.AddContent(2, _jobSchedulerPageTitle)));
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\n");
            builder.OpenComponent<RazorComponents.NavigationBar.NavigationBarTitle>(4);
            builder.AddAttribute(5, "Title", _jobSchedulerPageTitle);
            builder.CloseComponent();
            builder.AddMarkupContent(6, "\n\n");
            // A user without System.IsJobEnabled never reaches the inner check and sees the
            // message naming 'System.IsJobEnabled', even when holding Job.CanRead.
            builder.OpenComponent<AuthorizeView>(7);
            builder.AddAttribute(8, "Roles", "System.IsJobEnabled");
            builder.AddAttribute(9, "Authorized", (RenderFragment<AuthenticationState>)(context => outerBuilder =>
            {
                outerBuilder.OpenComponent<AuthorizeView>(10);
                outerBuilder.AddAttribute(11, "Roles", "Job.CanRead");
                outerBuilder.AddAttribute(12, "Authorized", (RenderFragment<AuthenticationState>)(authContext => innerBuilder =>
                {
                    // Created only when both roles are held.
                    innerBuilder.OpenComponent<RazorComponents.JobScheduler.JobScheduler>(13);
                    innerBuilder.CloseComponent();
                }));
                outerBuilder.AddAttribute(14, "NotAuthorized", (RenderFragment<AuthenticationState>)(authContext => innerBuilder =>
                {
                    innerBuilder.OpenElement(15, "h1");
                    innerBuilder.AddContent(16, _accessDeniedHeaderLabel);
                    innerBuilder.CloseElement();
                    // Whitespace-only markup that keeps the spacing between the two headings; it
                    // adds no text.
                    innerBuilder.AddMarkupContent(17, "\n                ");
                    innerBuilder.OpenElement(18, "h3");
                    innerBuilder.AddContent(19, _missingRoleOfLabel);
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
