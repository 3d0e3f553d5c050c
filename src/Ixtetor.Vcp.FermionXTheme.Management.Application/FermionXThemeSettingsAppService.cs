/*
 * Keeps the theme settings in one in-memory field that starts with a null style; GetAsync returns
 * that record and UpdateAsync replaces it with a new one built from the input's style.
 */
namespace Ixtetor.Vcp.FermionXTheme.Management
{
    public class FermionXThemeSettingsAppService : IFermionXThemeSettingsAppService
    {
        private FermionXThemeSettingsDto _settings = new(null);

        public Task<FermionXThemeSettingsDto> GetAsync() => Task.FromResult(_settings);

        public Task UpdateAsync(UpdateFermionXThemeSettingsDto input) => Task.FromResult(_settings = new(input.Style));
    }
}
