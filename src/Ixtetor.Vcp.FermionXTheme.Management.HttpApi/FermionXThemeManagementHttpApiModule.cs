/*
 * Registers this assembly's controllers with MVC and makes the theme-management localization
 * resource build on the shared UI resource. The module declares dependencies on the application
 * contracts module and the MVC module.
 */
using Localization.Resources.VcpUi;
using Microsoft.Extensions.DependencyInjection;
using Ixtetor.Vcp;
using Ixtetor.Vcp.Localization;
using Ixtetor.Vcp.FermionXTheme.Management.Localization;
using Ixtetor.Vcp.AspNetCore.Mvc;
using Ixtetor.Vcp.Modularity;

namespace Ixtetor.Vcp.FermionXTheme.Management
{
    [DependsOn(
        typeof(FermionXThemeManagementApplicationContractsModule),
        typeof(VcpAspNetCoreMvcModule))]
    public class FermionXThemeManagementHttpApiModule : VcpModule
    {
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            // Runs in the pre-configuration stage, before the MVC builder is finished, so
            // controllers in this assembly, such as the settings controller, can be discovered;
            // the IfNotExists form avoids adding the same assembly twice.
            PreConfigure<IMvcBuilder>(mvcBuilder =>
            {
                mvcBuilder.AddApplicationPartIfNotExists(typeof(FermionXThemeManagementHttpApiModule).Assembly);
            });
        }

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<VcpLocalizationOptions>(options =>
            {
                // Adding VcpUiResource as a base type means texts missing from
                // FermionXThemeManagementResource are looked up in the shared UI resource.
                options.Resources
                    .Get<FermionXThemeManagementResource>()
                    .AddBaseTypes(
                        typeof(VcpUiResource)
                    );
            });
        }

        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
        }
    }
}
