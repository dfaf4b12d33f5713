/*
 * Registers the AutoMapper profiles in this assembly. Also adds the UWB menu contributor to the
 * navigation options that the /menus endpoint iterates.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Zalvotia.Ics.Uwb.Web.Menus;

namespace Zalvotia.Ics.Uwb.Web;

public class UwbWebModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAutoMapper(typeof(UwbWebModule));
        Configure<AbpNavigationOptions>(options => options.MenuContributors.Add(new UwbMenuContributor()));
    }
}
