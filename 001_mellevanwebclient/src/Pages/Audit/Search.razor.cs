/*
 * Renders the audit search page at /flow/search for signed-in users. OnInitializedAsync loads
 * three display strings, one after another, from the language service. BuildRenderTree then shows
 * the page title and a navigation bar title, and shows the audit grid only when the user holds
 * both System.IsAuditEnabled and Audit.CanRead. A user who lacks a role instead sees an
 * access-denied heading naming the first missing role the nested checks reach.
 */
using mellevan.web.client.Services.Interfaces;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Authorization;
using mellevan.web.client.RazorComponents.AuditGrid;
using mellevan.web.client.RazorComponents.NavigationBar;

namespace mellevan.web.client.Pages.Audit;

[Authorize]
[Route("/flow/search")]
public class Search : ComponentBase
{
    [Inject] private ILanguageService _languageService { get; set; } = null!;

    #region Fields&Properties

    #region LanguangeModel

    /// <summary>
    /// These stay null until OnInitializedAsync loads them. The first render can happen while those
    /// loads are still awaited and then shows empty text; the component renders again once
    /// initialization completes.
    /// </summary>
    private string _auditSearchPageTitle { get; set; }
    private string _accessDeniedHeaderLabel { get; set; }
    private string _missingRoleOfLabel { get; set; }

    #endregion Fields&Properties

    #endregion LanguangeModel

    #region Methods

    protected override async Task OnInitializedAsync()
    {
        _auditSearchPageTitle = await _languageService.GetLanguageString("page.audit.search.pageTitleLabel");
        _accessDeniedHeaderLabel = await _languageService.GetLanguageString("page.shared.authorisation.accessDeniedHeaderLabel");
        _missingRoleOfLabel = await _languageService.GetLanguageString("page.shared.authorisation.missingRoleOfLabel");
        await base.OnInitializedAsync();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageTitle>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(titleBuilder => titleBuilder.AddContent(2, _auditSearchPageTitle)));
        builder.CloseComponent();

        builder.OpenComponent<NavigationBarTitle>(3);
        builder.AddAttribute(4, "Title", _auditSearchPageTitle);
        builder.CloseComponent();

        // The role checks are nested, so the inner check runs only after the outer one passes. For
        // example, a user with System.IsAuditEnabled but without Audit.CanRead sees the inner
        // NotAuthorized content, which names 'Audit.CanRead'.
        builder.OpenComponent<AuthorizeView>(5);
        builder.AddAttribute(6, "Roles", "System.IsAuditEnabled");
        builder.AddAttribute(7, "Authorized", (RenderFragment<AuthenticationState>)(context => auditBuilder =>
        {
            auditBuilder.OpenComponent<AuthorizeView>(8);
            auditBuilder.AddAttribute(9, "Roles", "Audit.CanRead");
            auditBuilder.AddAttribute(10, "Authorized", (RenderFragment<AuthenticationState>)(authContext => gridBuilder =>
            {
                gridBuilder.OpenComponent<AuditGrid>(11);
                gridBuilder.CloseComponent();
            }));
            auditBuilder.AddAttribute(12, "NotAuthorized", RenderAccessDenied("Audit.CanRead"));
            auditBuilder.CloseComponent();
        }));
        builder.AddAttribute(13, "NotAuthorized", RenderAccessDenied("System.IsAuditEnabled"));
        builder.CloseComponent();
    }

    /// <summary>
    /// Sequence numbers start again at 0 because this fragment renders through its own builder. The
    /// role is appended after the translated label as a quoted name followed by an exclamation
    /// mark.
    /// </summary>
    private RenderFragment<AuthenticationState> RenderAccessDenied(string role) => context => deniedBuilder =>
    {
        deniedBuilder.OpenElement(0, "h1");
        deniedBuilder.AddContent(1, _accessDeniedHeaderLabel);
        deniedBuilder.CloseElement();
        deniedBuilder.OpenElement(2, "h3");
        deniedBuilder.AddContent(3, _missingRoleOfLabel);
        deniedBuilder.AddContent(4, $" '{role}'!");
        deniedBuilder.CloseElement();
    };

    #endregion Methods
}
