/*
 * Configures services for the tenant Blazor module. It declares dependencies on the contracts,
 * AutoMapper and feature-management Blazor modules. ConfigureServices registers an object mapper,
 * adds the mapping profile, adds the menu contributor and gives this assembly to the router.
 */
using Microsoft.Extensions.DependencyInjection;
using Ixtetor.Vcp.AspNetCore.Components.Web.Theming.Routing;
using Ixtetor.Vcp.AutoMapper;
using Ixtetor.Vcp.FeatureManagement.Blazor;
using Ixtetor.Saas.Tenant.Blazor.Navigation;
using Ixtetor.Vcp.Modularity;
using Ixtetor.Vcp.UI.Navigation;

namespace Ixtetor.Saas.Tenant.Blazor;

[DependsOn(
    typeof(SaasTenantApplicationContractsModule),
    typeof(VcpAutoMapperModule),
    typeof(VcpFeatureManagementBlazorModule)
)]
public class SaasTenantBlazorModule : VcpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAutoMapperObjectMapper<SaasTenantBlazorModule>();

        Configure<VcpAutoMapperOptions>(options =>
        {
            // validate: true turns on configuration checking for the maps in this profile.
            options.AddProfile<SaasTenantBlazorAutoMapperProfile>(validate: true);
        });

        Configure<VcpNavigationOptions>(options =>
        {
            // An instance is added rather than a type, so every menu build uses this one
            // contributor.
            options.MenuContributors.Add(new SaasTenantMainMenuContributor());
        });

        Configure<VcpRouterOptions>(options =>
        {
            // Without this, the router would not find routable components in this assembly.
            options.AdditionalAssemblies.Add(typeof(SaasTenantBlazorModule).Assembly);
        });
    }
}
