// Stand-in for the Vcp framework.
using System.Reflection;

namespace Ixtetor.Vcp.Modularity;

public class DependsOnAttribute(params Type[] dependedTypes) : Attribute
{
    public Type[] DependedTypes { get; } = dependedTypes;
}

public record ServiceConfigurationContext(IServiceCollection Services);

public record ApplicationInitializationContext;

public abstract class VcpModule
{
    private IServiceCollection _services;

    public virtual void PreConfigureServices(ServiceConfigurationContext context) { }

    public virtual void ConfigureServices(ServiceConfigurationContext context) { }

    public virtual void OnApplicationInitialization(ApplicationInitializationContext context) { }

    protected void PreConfigure<T>(Action<T> action) => action((T)_services.Last(service => service.ServiceType == typeof(T)).ImplementationInstance);

    protected void Configure<T>(Action<T> action) where T : class => _services.Configure(action);

    public void Load(IServiceCollection services)
    {
        foreach (var dependency in GetType().GetCustomAttribute<DependsOnAttribute>()?.DependedTypes ?? [])
            ((VcpModule)Activator.CreateInstance(dependency)).Load(services);
        var context = new ServiceConfigurationContext(_services = services);
        PreConfigureServices(context);
        ConfigureServices(context);
    }
}
