/*
 * Base for the module's Razor pages, pointing localization at UwbResource and object mapping at
 * the UwbWebModule configuration.
 */
using Zalvotia.Ics.Uwb.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.Uwb.Web.Pages;

public abstract class UwbPageModel : AbpPageModel
{
    protected UwbPageModel()
    {
        LocalizationResourceType = typeof(UwbResource);
        ObjectMapperContext = typeof(UwbWebModule);
    }
}
