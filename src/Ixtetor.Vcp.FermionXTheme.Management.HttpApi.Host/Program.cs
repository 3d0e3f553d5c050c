/*
 * Registers the settings service as a singleton so its in-memory settings last beyond a single
 * request, loads the HttpApi module's services before the app is built, then maps controllers.
 */
using Ixtetor.Vcp.FermionXTheme.Management;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSingleton<IFermionXThemeSettingsAppService, FermionXThemeSettingsAppService>();
new FermionXThemeManagementHttpApiModule().Load(builder.Services);
var app = builder.Build();
app.MapControllers();
app.Run();
