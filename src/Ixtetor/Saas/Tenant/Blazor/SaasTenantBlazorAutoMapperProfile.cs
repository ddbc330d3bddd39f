using AutoMapper;

namespace Ixtetor.Saas.Tenant.Blazor;

/// <summary>
/// Holds this module's Blazor-side mappings; currently it defines none.
/// </summary>
public class SaasTenantBlazorAutoMapperProfile : Profile
{
    public SaasTenantBlazorAutoMapperProfile()
    {
        //Define your AutoMapper configuration here for the Blazor project.
    }
}
