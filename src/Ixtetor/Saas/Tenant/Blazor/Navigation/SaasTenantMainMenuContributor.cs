/*
 * Defines a menu contributor, which the tenant Blazor module registers; its ConfigureMenuAsync
 * leaves the menu context unchanged.
 */
using System.Threading.Tasks;
using Ixtetor.Vcp.UI.Navigation;

namespace Ixtetor.Saas.Tenant.Blazor.Navigation;

public class SaasTenantMainMenuContributor : IMenuContributor
{
    public virtual async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {

    }
}
