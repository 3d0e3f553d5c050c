// Stand-in for the Vcp framework.
using System.Reflection;
using Ixtetor.Vcp.Modularity;
using Microsoft.AspNetCore.Mvc;

namespace Ixtetor.Vcp.AspNetCore.Mvc;

public class RemoteServiceAttribute : Attribute
{
    public string Name { get; set; }
}

[ApiController]
public abstract class VcpControllerBase : ControllerBase;

public class VcpAspNetCoreMvcModule : VcpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context) => context.Services.AddSingleton(context.Services.AddControllers());
}

public static class VcpMvcBuilderExtensions
{
    public static IMvcBuilder AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly) =>
        mvcBuilder.PartManager.ApplicationParts.Any(part => part.Name == assembly.GetName().Name) ? mvcBuilder : mvcBuilder.AddApplicationPart(assembly);
}
