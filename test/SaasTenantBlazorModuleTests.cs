/*
 * xUnit tests that load the tenant Blazor module into a new provider. They check that the mapper
 * resolves and that exactly one menu contributor is registered, is the main-menu type and runs.
 * They also check that the router options list the module's assembly.
 */
#:package xunit.v3@3.2.2
#:project ../src
using AutoMapper;
using Ixtetor.Vcp.AspNetCore.Components.Web.Theming.Routing;
using Ixtetor.Vcp.UI.Navigation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Xunit;

namespace Ixtetor.Saas.Tenant.Blazor.Tests;

public class SaasTenantBlazorModuleTests
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so each fact gets its own freshly built
    /// provider.
    /// </summary>
    private readonly ServiceProvider _provider = new SaasTenantBlazorModule().Load(new ServiceCollection()).BuildServiceProvider();

    [Fact]
    public void ObjectMapperResolves()
    {
        Assert.NotNull(_provider.GetRequiredService<IMapper>());
    }

    [Fact]
    public async Task MainMenuContributorIsAddedAndRuns()
    {
        // Assert.Single fails when there are zero contributors or more than one.
        var contributor = Assert.Single(_provider.GetRequiredService<IOptions<VcpNavigationOptions>>().Value.MenuContributors);
        await Assert.IsType<Navigation.SaasTenantMainMenuContributor>(contributor).ConfigureMenuAsync(new());
    }

    [Fact]
    public void RouterHoldsModuleAssembly()
    {
        Assert.Contains(typeof(SaasTenantBlazorModule).Assembly, _provider.GetRequiredService<IOptions<VcpRouterOptions>>().Value.AdditionalAssemblies);
    }
}
