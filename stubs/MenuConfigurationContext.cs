// Stand-in for ABP's MenuConfigurationContext; the configuration's GrantedPermissions lists what is granted.
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;

namespace Volo.Abp.UI.Navigation;

public class MenuConfigurationContext(ApplicationMenuItem menu, IServiceProvider services)
{
    public ApplicationMenuItem Menu { get; } = menu;

    public IStringLocalizer GetLocalizer<T>() => services.GetRequiredService<IStringLocalizer<T>>();

    /// <summary>
    /// Reads the comma-separated GrantedPermissions setting, unlike ABP's permission checker.
    /// </summary>
    public Task<bool> IsGrantedAsync(string name) =>
        Task.FromResult(services.GetRequiredService<IConfiguration>()["GrantedPermissions"]?.Split(',').Contains(name) == true);
}
