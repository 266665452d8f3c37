/*
 * Authorized component that registers eighteen shared interop bridges for contracts, jobs and
 * their lookups, CRM contacts, engineers, teams, SLAs, customers, sites, locations, user settings,
 * GUID generation and permissions. All of the registration happens in OnInitializedAsync, not
 * after the first render as in the grid components, so it starts as soon as the component is
 * created. Each bridge is awaited in turn, so registrations never overlap, and a failure in one
 * stops every registration after it.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using mellevan.web.client.GlobalInteropBridges.Interfaces;

namespace mellevan.web.client.RazorComponents.GlobalApiInteropBridgeRegistration;

[Authorize]
public partial class GlobalApiInteropBridgeRegistration : ComponentBase
{
	/// <summary>
	/// Each injected bridge has a matching RegisterAsync call below; a bridge added here also needs
	/// a call there, or it is never registered.
	/// </summary>
	[Inject] private IContractInteropBridge _contractJsInteropBridge { get; set; } = null!;
	[Inject] private IJobInteropBridge _jobJsInteropBridge { get; set; } = null!;
	[Inject] private IJobAreaInteropBridge _jobAreaJsInteropBridge { get; set; } = null!;
	[Inject] private IJobCategoryInteropBridge _jobCategoryJsInteropBridge { get; set; } = null!;
	[Inject] private IJobIssueInteropBridge _jobIssueJsInteropBridge { get; set; } = null!;
	[Inject] private IJobStatusInteropBridge _jobStatusJsInteropBridge { get; set; } = null!;
	[Inject] private IJobTypeInteropBridge _jobTypeJsInteropBridge { get; set; } = null!;
	[Inject] private ICrmContactInteropBridge _crmContactJsInteropBridge { get; set; } = null!;
	[Inject] private IEngineerInteropBridge _engineerJsInteropBridge { get; set; } = null!;
	[Inject] private ITeamInteropBridge _teamJsInteropBridge { get; set; } = null!;
	[Inject] private ISlaInteropBridge _slaJsInteropBridge { get; set; } = null!;
	[Inject] private ICustomerInteropBridge _customerJsInteropBridge { get; set; } = null!;
	[Inject] private ISiteInteropBridge _siteJsInteropBridge { get; set; } = null!;
	[Inject] private ILocationInteropBridge _locationJsInteropBridge { get; set; } = null!;
	[Inject] private ISubLocationInteropBridge _subLocationJsInteropBridge { get; set; } = null!;
	[Inject] private IUserSettingProfileInteropBridge _userSettingProfileJsInteropBridge { get; set; } = null!;
	[Inject] private IGuidGenerationInteropBridge _guidGenerationJsInteropBridge { get; set; } = null!;
	[Inject] private IUserPermissionInteropBridge _userPermissionJsInteropBridge { get; set; } = null!;

	protected override async Task OnInitializedAsync()
	{
		// The calls follow the field order, except that the team bridge is registered after the
		// sub-location bridge.
		await _contractJsInteropBridge.RegisterAsync();
		await _jobJsInteropBridge.RegisterAsync();
		await _jobAreaJsInteropBridge.RegisterAsync();
		await _jobCategoryJsInteropBridge.RegisterAsync();
		await _jobIssueJsInteropBridge.RegisterAsync();
		await _jobStatusJsInteropBridge.RegisterAsync();
		await _jobTypeJsInteropBridge.RegisterAsync();
		await _crmContactJsInteropBridge.RegisterAsync();
		await _engineerJsInteropBridge.RegisterAsync();
		await _slaJsInteropBridge.RegisterAsync();
		await _customerJsInteropBridge.RegisterAsync();
		await _siteJsInteropBridge.RegisterAsync();
		await _locationJsInteropBridge.RegisterAsync();
		await _subLocationJsInteropBridge.RegisterAsync();
		await _teamJsInteropBridge.RegisterAsync();
		await _userSettingProfileJsInteropBridge.RegisterAsync();
		await _guidGenerationJsInteropBridge.RegisterAsync();
		await _userPermissionJsInteropBridge.RegisterAsync();
	}
}
