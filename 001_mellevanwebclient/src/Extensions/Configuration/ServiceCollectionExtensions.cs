/*
 * Groups the client's dependency-injection setup into chainable IServiceCollection extension
 * methods. Each method adds one family of services: authentication, utilities, business services,
 * app-wide JavaScript interop bridges, per-component interop bridges, one HTTP client and a gRPC
 * channel service. The methods only append service descriptors and hand back the same collection,
 * so no service is built until something first resolves it. Most registrations are scoped, a few
 * are singletons shared by every scope, and the gRPC channel service is transient. No method reads
 * what another adds, so they share no state.
 */
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using mellevan.web.client.Authentication;
using mellevan.web.client.Authentication.Interfaces;
using mellevan.web.client.Clients;
using mellevan.web.client.GlobalInteropBridges;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.RazorComponents.AuditGrid;
using mellevan.web.client.RazorComponents.AuditGrid.Interfaces;
using mellevan.web.client.RazorComponents.JobGrid;
using mellevan.web.client.RazorComponents.JobGrid.Interfaces;
using mellevan.web.client.RazorComponents.JobRecurrenceGrid;
using mellevan.web.client.RazorComponents.JobRecurrenceGrid.Interfaces;
using mellevan.web.client.RazorComponents.JobScheduler;
using mellevan.web.client.RazorComponents.JobScheduler.Interfaces;
using mellevan.web.client.RazorComponents.LocaleManager;
using mellevan.web.client.RazorComponents.LocaleManager.Interfaces;
using mellevan.web.client.RazorComponents.NavigationMenu;
using mellevan.web.client.RazorComponents.NavigationMenu.Interfaces;
using mellevan.web.client.RazorComponents.PermissionGroupSearch;
using mellevan.web.client.RazorComponents.PermissionGroupSearch.Interfaces;
using mellevan.web.client.RazorComponents.WebUserPermission;
using mellevan.web.client.RazorComponents.WebUserPermission.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.Extensions.Configuration;
/// <summary>
/// Static holder for the registration methods. Call each once on the startup collection, because a
/// repeated call appends a second descriptor for every type rather than replacing the first.
/// </summary>
public static class ServiceCollectionExtensions
{
	/// <summary>
	/// Add authentication services
	/// </summary>
	/// <param name="serviceCollection"></param>
	/// <returns></returns>
	public static IServiceCollection AddAuthenticationServices(this IServiceCollection serviceCollection)
	{
		// AuthStateProvider is registered under the framework's abstract
		// AuthenticationStateProvider type. Blazor's authorization components and the GetWebUserId
		// extension ask for that type, so registering the class only under its own name would
		// leave them without a provider.
		serviceCollection
			.AddScoped<AuthenticationStateProvider, AuthStateProvider>()
			.AddScoped<IAuthenticationService, AuthenticationService>()
			;

		// Returning the same instance lets startup chain calls, e.g.
		// services.AddAuthenticationServices().AddUtilityServices().
		return serviceCollection;
	}

	/// <summary>
	/// Add utility services.
	/// </summary>
	/// <param name="serviceCollection"></param>
	/// <returns></returns>
	public static IServiceCollection AddUtilityServices(this IServiceCollection serviceCollection)
	{
		// NavigationService and the IJSInProcessRuntime entry are singletons, so one instance of
		// each serves every scope, while the language and token services are per scope. A
		// singleton must not take a scoped service through its constructor, or it would keep one
		// scope's instance for the whole app lifetime. The IJSInProcessRuntime factory resolves
		// IJSRuntime and casts it. That works only where the registered runtime implements the
		// in-process interface; anywhere else, resolving it throws InvalidCastException.
		serviceCollection
			.AddScoped<ILanguageService, LanguageService>()
			.AddSingleton<NavigationService>()
			.AddSingleton<IJSInProcessRuntime>(services => (IJSInProcessRuntime)services.GetRequiredService<IJSRuntime>())
			.AddScoped<ITokenAccessService, TokenAccessService>()
			;
		return serviceCollection;
	}

	/// <summary>
	/// Add business services.
	/// </summary>
	/// <param name="serviceCollection"></param>
	/// <returns></returns>
	public static IServiceCollection AddBusinessServices(this IServiceCollection serviceCollection)
	{
		// ServerApplicationSettingsService is the only singleton in this group, so any state it
		// holds is shared across all scopes. Every other business service is scoped, giving each
		// scope its own instance. Consumers must request the interface, because none of the
		// concrete classes is registered under its own type.
		serviceCollection
			.AddSingleton<IServerApplicationSettingsService, ServerApplicationSettingsService>()
			.AddScoped<IAxAssetService, AxAssetService>()
			.AddScoped<IAxAssetStatusService, AxAssetStatusService>()
			.AddScoped<IAxPartService, AxPartService>()
			.AddScoped<IContractService, ContractService>()
			.AddScoped<ICrmContactService, CrmContactService>()
			.AddScoped<ICustomerService, CustomerService>()
			.AddScoped<IDocStoreService, DocStoreService>()
			.AddScoped<IEngineerService, EngineerService>()
			.AddScoped<IExpenseTypeService, ExpenseTypeService>()
			.AddScoped<IGuidGenerationService, GuidGenerationService>()
			.AddScoped<IInvoiceLineTypeService, InvoiceLineTypeService>()
			.AddScoped<IJobAreaService, JobAreaService>()
			.AddScoped<IJobBlobConfigurationService, JobBlobConfigurationService>()
			.AddScoped<IJobCategoryService, JobCategoryService>()
			.AddScoped<IJobIssueService, JobIssueService>()
			.AddScoped<IJobNoteTypeService, JobNoteTypeService>()
			.AddScoped<IJobService, JobService>()
			.AddScoped<IJobStatusService, JobStatusService>()
			.AddScoped<IJobTypeService, JobTypeService>()
			.AddScoped<ILocationService, LocationService>()
			.AddScoped<IMediaService, MediaService>()
			.AddScoped<ISelrerioDefService, SelrerioDefService>()
			.AddScoped<IPartStatusService, PartStatusService>()
			.AddScoped<IPdaUserService, PdaUserService>()
			.AddScoped<IPermissionAssetGroupService, PermissionAssetGroupService>()
			.AddScoped<IPermissionAuditGroupService, PermissionAuditGroupService>()
			.AddScoped<IPermissionCrmContactGroupService, PermissionCrmContactGroupService>()
			.AddScoped<IPermissionGroupService, PermissionGroupService>()
			.AddScoped<IPermissionJobGroupService, PermissionJobGroupService>()
			.AddScoped<IPermissionSystemGroupService, PermissionSystemGroupService>()
			.AddScoped<IProductService, ProductService>()
			.AddScoped<IQxAuditService, QxAuditService>()
			.AddScoped<IQxFormService, QxFormService>()
			.AddScoped<IQxQuestionTypeService, QxQuestionTypeService>()
			.AddScoped<ISiteService, SiteService>()
			.AddScoped<ISlaService, SlaService>()
			.AddScoped<ISubLocationService, SubLocationService>()
			.AddScoped<ITaskCategoryService, TaskCategoryService>()
			.AddScoped<ITeamService, TeamService>()
			.AddScoped<ITimesheetTypeService, TimesheetTypeService>()
			.AddScoped<IUserSettingProfileService, UserSettingProfileService>()
			.AddScoped<IVendorService, VendorService>()
			.AddScoped<IWebReportService, WebReportService>()
			.AddScoped<IWebUserPermissionService, WebUserPermissionService>()
			.AddScoped<IWebUserService, WebUserService>()
			;

		// Same collection returned for chaining; the descriptors above are only recorded here, not
		// constructed.
		return serviceCollection;
	}

	/// <summary>
	/// AddGlobalJsInteropBridges
	/// </summary>
	/// <param name="serviceCollection"></param>
	/// <returns></returns>
	public static IServiceCollection AddGlobalJsInteropBridges(this IServiceCollection serviceCollection) 
	{
		// Registers the app-wide interop bridges, one scoped instance per interface per scope. The
		// interface names are not uniform. The permission-group and web-user-permission bridges
		// carry an Api infix (IPermissionGroupApiInteropBridge), while the others do not
		// (ICustomerInteropBridge). A consumer must therefore ask for the exact interface listed
		// here, or resolution finds no service.
		serviceCollection
			.AddScoped<IAxAssetInteropBridge, AxAssetApiInteropBridge>()
			.AddScoped<IAxAssetStatusInteropBridge, AxAssetStatusApiInteropBridge>()
			.AddScoped<IAxPartInteropBridge, AxPartApiInteropBridge>()
			.AddScoped<IContractInteropBridge, ContractApiInteropBridge>()
			.AddScoped<ICrmContactInteropBridge, CrmContactApiInteropBridge>()
			.AddScoped<ICustomerInteropBridge, CustomerApiInteropBridge>()
			.AddScoped<IDocStoreInteropBridge, DocStoreApiInteropBridge>()
			.AddScoped<IEngineerInteropBridge, EngineerApiInteropBridge>()
			.AddScoped<IExpenseTypeInteropBridge, ExpenseTypeApiInteropBridge>()
			.AddScoped<IGuidGenerationInteropBridge, GuidGenerationApiInteropBridge>()
			.AddScoped<IInvoiceLineTypeInteropBridge, InvoiceLineTypeApiInteropBridge>()
			.AddScoped<IJobAreaInteropBridge, JobAreaApiInteropBridge>()
			.AddScoped<IJobBlobConfigurationInteropBridge, JobBlobConfigurationApiInteropBridge>()
			.AddScoped<IJobCategoryInteropBridge, JobCategoryApiInteropBridge>()
			.AddScoped<IJobInteropBridge, JobApiInteropBridge>()
			.AddScoped<IJobIssueInteropBridge, JobIssueApiInteropBridge>()
			.AddScoped<IJobNoteTypeInteropBridge, JobNoteTypeApiInteropBridge>()
			.AddScoped<IJobStatusInteropBridge, JobStatusApiInteropBridge>()
			.AddScoped<IJobTypeInteropBridge, JobTypeApiInteropBridge>()
			.AddScoped<ILocationInteropBridge, LocationApiInteropBridge>()
			.AddScoped<IMediaInteropBridge, MediaApiInteropBridge>()
			.AddScoped<ISelrerioDefInteropBridge, SelrerioDefApiInteropBridge>()
			.AddScoped<IPartStatusInteropBridge, PartStatusApiInteropBridge>()
			.AddScoped<IPermissionAssetGroupApiInteropBridge, PermissionAssetGroupApiInteropBridge>()
			.AddScoped<IPermissionAuditGroupApiInteropBridge, PermissionAuditGroupApiInteropBridge>()
			.AddScoped<IPermissionCrmContactGroupApiInteropBridge, PermissionCrmContactGroupApiInteropBridge>()
			.AddScoped<IPermissionGroupApiInteropBridge, PermissionGroupApiInteropBridge>()
			.AddScoped<IPermissionJobGroupApiInteropBridge, PermissionJobGroupApiInteropBridge>()
			.AddScoped<IPermissionSystemGroupApiInteropBridge, PermissionSystemGroupApiInteropBridge>()
			.AddScoped<IProductInteropBridge, ProductApiInteropBridge>()
			.AddScoped<IQxAuditInteropBridge, QxAuditApiInteropBridge>()
			.AddScoped<IQxFormInteropBridge, QxFormApiInteropBridge>()
			.AddScoped<IQxQuestionTypeInteropBridge, QxQuestionTypeApiInteropBridge>()
			.AddScoped<ISiteInteropBridge, SiteApiInteropBridge>()
			.AddScoped<ISlaInteropBridge, SlaApiInteropBridge>()
			.AddScoped<ISubLocationInteropBridge, SubLocationApiInteropBridge>()
			.AddScoped<ITaskCategoryInteropBridge, TaskCategoryApiInteropBridge>()
			.AddScoped<ITeamInteropBridge, TeamApiInteropBridge>()
			.AddScoped<ITimesheetTypeInteropBridge, TimesheetTypeApiInteropBridge>()
			.AddScoped<IUserPermissionInteropBridge, UserPermissionApiInteropBridge>()
			.AddScoped<IUserSettingProfileInteropBridge, UserSettingProfileApiInteropBridge>()
			.AddScoped<IVendorInteropBridge, VendorApiInteropBridge>()
			.AddScoped<IWebReportInteropBridge, WebReportApiInteropBridge>()
			.AddScoped<IWebUserInteropBridge, WebUserApiInteropBridge>()
			.AddScoped<IWebUserPermissionApiInteropBridge, WebUserPermissionApiInteropBridge>()
			;

		return serviceCollection;
	}

	/// <summary>
	/// AddJsInteropBridgeClasses
	/// </summary>
	/// <param name="serviceCollection"></param>
	/// <returns></returns>
	public static IServiceCollection AddJsInteropBridgeClasses(this IServiceCollection serviceCollection)
	{
		// Registers the bridges tied to individual Razor components: grids, scheduler, locale
		// manager, navigation menu and permission search. Because they are scoped, all components
		// within one scope share a single bridge instance rather than each getting a fresh one.
		serviceCollection
			.AddScoped<IAuditGridJsInteropBridge, AuditGridJsInteropBridge>()
			.AddScoped<ILocaleManagerJsInteropBridge, LocaleManagerJsInteropBridge>()
			.AddScoped<IJobGridJsInteropBridge, JobGridJsInteropBridge>()
			.AddScoped<IJobRecurrenceGridJsInteropBridge, JobRecurrenceGridJsInteropBridge>()
			.AddScoped<IJobSchedulerJsInteropBridge, JobSchedulerJsInteropBridge>()
			.AddScoped<INavigationMenuJsInteropBridge, NavigationMenuJsInteropBridge>()
			.AddScoped<IPermissionGroupSearchJsInteropBridge, PermissionGroupSearchJsInteropBridge>()
			.AddScoped<IWebUserPermissionGridJsInteropBridge, WebUserPermissionGridJsInteropBridge>()
			;

		return serviceCollection;
	}

	/// <summary>
	/// Add http client services
	/// </summary>
	/// <param name="serviceCollection"></param>
	/// <returns></returns>
	public static IServiceCollection AddHttpClientServices(this IServiceCollection serviceCollection)
	{
		// Only UserPermissionClient is registered. Despite the method name, this method configures
		// no HttpClient or HttpClient factory itself.
		serviceCollection.AddScoped<IUserPermissionClient, UserPermissionClient>();
		return serviceCollection;
	}

	/// <summary>
	/// Add gRPC services
	/// </summary>
	/// <param name="serviceCollection"></param>
	/// <returns></returns>
	public static IServiceCollection AddGrpcServices(this IServiceCollection serviceCollection)
	{
		// Transient means every resolve creates a new GrpcChannelService, including each
		// constructor that injects it. No instance is shared between consumers, so anything kept
		// in its fields lasts only as long as that one consumer holds it.
		serviceCollection.AddTransient<IGrpcChannelService, GrpcChannelService>();
		return serviceCollection;
	}
}
