/*
 * Exposes the theme settings over HTTP. GET returns the current settings and PUT applies an
 * update, and both forward to the injected app service without changing the call.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Ixtetor.Vcp;
using Ixtetor.Vcp.AspNetCore.Mvc;

namespace Ixtetor.Vcp.FermionXTheme.Management
{
    [RemoteService(Name = "FermionXThemeManagement")]
    [Area("fermionXThemeManagement")]
    [Route("api/fermion-x-theme-management/settings")]
    public class FermionXThemeSettingsController : VcpControllerBase, IFermionXThemeSettingsAppService
    {
        /// <summary>
        /// The injected service does all reading and writing; this controller only adds routing.
        /// </summary>
        private readonly IFermionXThemeSettingsAppService _fermionXThemeSettingsAppService;

        public FermionXThemeSettingsController(IFermionXThemeSettingsAppService fermionXThemeSettingsAppService)
        {
            _fermionXThemeSettingsAppService = fermionXThemeSettingsAppService;
        }

        [HttpGet]
        public Task<FermionXThemeSettingsDto> GetAsync()
        {
            return _fermionXThemeSettingsAppService.GetAsync();
        }

        [HttpPut]
        public Task UpdateAsync(UpdateFermionXThemeSettingsDto input)
        {
            return _fermionXThemeSettingsAppService.UpdateAsync(input);
        }
    }
}
