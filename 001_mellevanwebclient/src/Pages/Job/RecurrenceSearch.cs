/*
 * Builds the job recurrence page. When it initializes, it fetches three localized strings. It then
 * shows one of them as both the browser title and the navigation bar title. The recurrence grid
 * sits behind two nested role checks, and the outer check must pass before the inner one runs.
 * BuildRenderTree reads the same properties that OnInitializedAsync fills, so the texts appear
 * once the lookups finish. A user lacking a role sees a localized denial heading and the name of
 * the missing role.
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
    /// The attribute asks for an authenticated user on this route; the role checks themselves
    /// happen in the AuthorizeView components below.
    /// </summary>
    [Authorize]
    [Route("/job/recurrencesearch")]
    public class RecurrenceSearch : ComponentBase
    {
        [Inject]
        private mellevan.web.client.Services.Interfaces.ILanguageService _languageService { get; set; }

        /// <summary>
        /// Stays null until OnInitializedAsync finishes; it feeds both the tab title and the
        /// navigation bar title.
        /// </summary>
        private string _jobRecurrenceSearchPageTitle { get; set; }
        
        private string _accessDeniedHeaderLabel { get; set; }

        private string _missingRoleOfLabel { get; set; }
        
        protected override async Task OnInitializedAsync()
        {
            // The lookups run one after another. If the first await does not finish at once,
            // Blazor renders with null strings, which show as empty text, and renders again when
            // the method ends.
            _jobRecurrenceSearchPageTitle = await _languageService.GetLanguageString("page.job.recurrenceSearch.pageTitleLabel");
            _accessDeniedHeaderLabel = await _languageService.GetLanguageString("page.shared.authorisation.accessDeniedHeaderLabel");
            _missingRoleOfLabel = await _languageService.GetLanguageString("page.shared.authorisation.missingRoleOfLabel");
            await base.OnInitializedAsync();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers 0 to 27 are unique constants across this method and its lambdas, so
            // the renderer can match frames between renders.
            builder.OpenComponent<PageTitle>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(titleBuilder => titleBuilder.AddContent(2, _jobRecurrenceSearchPageTitle)));
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\n");
            builder.OpenComponent<RazorComponents.NavigationBar.NavigationBarTitle>(4);
            builder.AddAttribute(5, "Title", _jobRecurrenceSearchPageTitle);
            builder.CloseComponent();
            builder.AddMarkupContent(6, "\n\n");
            // Outer gate on System.IsJobEnabled: a user holding Job.CanRead but not
            // System.IsJobEnabled gets the outer denial, which names 'System.IsJobEnabled'.
            builder.OpenComponent<AuthorizeView>(7);
            builder.AddAttribute(8, "Roles", "System.IsJobEnabled");
            builder.AddAttribute(9, "Authorized", (RenderFragment<AuthenticationState>)(context => outerBuilder =>
            {
                // Reached only after the outer role passed, this check requires Job.CanRead before
                // the grid is created.
                outerBuilder.OpenComponent<AuthorizeView>(10);
                outerBuilder.AddAttribute(11, "Roles", "Job.CanRead");
                outerBuilder.AddAttribute(12, "Authorized", (RenderFragment<AuthenticationState>)(authContext => innerBuilder =>
                {
                    innerBuilder.OpenComponent<RazorComponents.JobRecurrenceGrid.JobRecurrenceGrid>(13);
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
                    // The quoted role name is a literal appended after the localized label.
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
