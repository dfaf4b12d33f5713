/*
 * Boots the web host: it registers UwbWebModule and MVC, opens SQLite from the
 * ConnectionStrings:Uwb setting, builds the app, then initializes the module against the built
 * service provider. It maps Razor pages, controllers and a menu endpoint.
 */
using System;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.UI.Navigation;
using Zalvotia.Ics.Uwb.Clients;
using Zalvotia.Ics.Uwb.Web;

var builder = WebApplication.CreateBuilder(args);
var module = builder.Services.AddApplication<UwbWebModule>();
builder.Services.AddMvc();
builder.Services.AddSqlite<UwbDbContext>(builder.Configuration["ConnectionStrings:Uwb"]);
var app = builder.Build();
module.Initialize(app.Services);
// Builds the SQLite tables from the model at startup, so the first query or insert finds them.
app.Services.CreateScope().ServiceProvider.GetRequiredService<UwbDbContext>().Database.EnsureCreated();
app.MapRazorPages();
app.MapControllers();
// Starts from an empty root item named after the route, and every registered contributor adds to
// that same item in turn.
app.MapGet("/menus/{name}", async (string name, IServiceProvider services, IOptions<AbpNavigationOptions> options) =>
{
    var menu = new ApplicationMenuItem(name, name);
    foreach (var contributor in options.Value.MenuContributors)
    {
        await contributor.ConfigureMenuAsync(new MenuConfigurationContext(menu, services));
    }
    return menu;
});
app.Run();
