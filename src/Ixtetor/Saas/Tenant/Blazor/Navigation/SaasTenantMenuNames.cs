/*
 * Holds the menu group name as one constant string.
 */
namespace Ixtetor.Saas.Tenant.Blazor.Navigation;

public class SaasTenantMenuNames
{
    public const string GroupName = "SaasTenant";
}
