/*
 * Loads the tenant Blazor module into a new service collection and builds a provider. It then
 * resolves the mapper, runs every menu contributor, and prints the router's extra assemblies.
 */
#:project ../src
using AutoMapper;
using Ixtetor.Saas.Tenant.Blazor;
using Ixtetor.Vcp.AspNetCore.Components.Web.Theming.Routing;
using Ixtetor.Vcp.UI.Navigation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

var provider = new SaasTenantBlazorModule().Load(new ServiceCollection()).BuildServiceProvider();
// The result is discarded, so this only checks that IMapper can be resolved; GetRequiredService
// throws if it cannot.
provider.GetRequiredService<IMapper>();
foreach (var contributor in provider.GetRequiredService<IOptions<VcpNavigationOptions>>().Value.MenuContributors)
{
    await contributor.ConfigureMenuAsync(new());
}
Console.WriteLine(string.Join(", ", provider.GetRequiredService<IOptions<VcpRouterOptions>>().Value.AdditionalAssemblies));
