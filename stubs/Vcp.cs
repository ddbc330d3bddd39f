// Stand-in for the Vcp framework that hosts this module.
using System.Reflection;
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Ixtetor.Vcp.Modularity;

namespace Ixtetor.Vcp.Modularity
{
    public class DependsOnAttribute(params Type[] types) : Attribute
    {
        public Type[] Types { get; } = types;
    }
    public record ServiceConfigurationContext(IServiceCollection Services);
    public class VcpModule
    {
        private IServiceCollection _services;
        public virtual void ConfigureServices(ServiceConfigurationContext context) { }
        protected void Configure<TOptions>(Action<TOptions> configure) where TOptions : class
            => _services.Configure(configure);
        public IServiceCollection Load(IServiceCollection services)
        {
            foreach (var type in GetType().GetCustomAttribute<DependsOnAttribute>()?.Types ?? [])
                ((VcpModule)Activator.CreateInstance(type)).Load(services);
            ConfigureServices(new(_services = services));
            return services;
        }
    }
}

namespace Ixtetor.Vcp.AutoMapper
{
    public class VcpAutoMapperModule : VcpModule { }
    public class VcpAutoMapperOptions
    {
        public List<Profile> Profiles { get; } = [];
        public void AddProfile<TProfile>(bool validate = false) where TProfile : Profile, new()
        {
            if (validate)
                new MapperConfiguration(cfg => cfg.AddProfile<TProfile>()).AssertConfigurationIsValid();
            Profiles.Add(new TProfile());
        }
    }
    public static class VcpAutoMapperServiceCollectionExtensions
    {
        public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services)
            => services.AddSingleton<IMapper>(provider => new MapperConfiguration(
                cfg => cfg.AddProfiles(provider.GetRequiredService<IOptions<VcpAutoMapperOptions>>().Value.Profiles)).CreateMapper());
    }
}

namespace Ixtetor.Vcp.FeatureManagement.Blazor
{
    public class VcpFeatureManagementBlazorModule : VcpModule { }
}

namespace Ixtetor.Vcp.UI.Navigation
{
    public interface IMenuContributor
    {
        Task ConfigureMenuAsync(MenuConfigurationContext context);
    }
    public class MenuConfigurationContext { }
    public class VcpNavigationOptions
    {
        public List<IMenuContributor> MenuContributors { get; } = [];
    }
}

namespace Ixtetor.Vcp.AspNetCore.Components.Web.Theming.Routing
{
    public class VcpRouterOptions
    {
        public List<Assembly> AdditionalAssemblies { get; } = [];
    }
}

namespace Ixtetor.Vcp.AspNetCore.Components.Web.Theming.Layout
{
}
