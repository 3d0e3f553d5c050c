/*
 * Defines the theme settings service contract, whose read and update records each carry only a
 * style string, along with an empty contracts module and an empty localization resource type.
 */
using Ixtetor.Vcp.Modularity;

namespace Ixtetor.Vcp.FermionXTheme.Management
{
    public interface IFermionXThemeSettingsAppService
    {
        Task<FermionXThemeSettingsDto> GetAsync();

        Task UpdateAsync(UpdateFermionXThemeSettingsDto input);
    }

    public record FermionXThemeSettingsDto(string Style);

    public record UpdateFermionXThemeSettingsDto(string Style);

    public class FermionXThemeManagementApplicationContractsModule : VcpModule;
}

namespace Ixtetor.Vcp.FermionXTheme.Management.Localization
{
    public class FermionXThemeManagementResource;
}
