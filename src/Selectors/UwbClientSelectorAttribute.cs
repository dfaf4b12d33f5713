/*
 * Sets up an EasySelector for UWB clients with fixed API routes for the list and for a single
 * client by id, so callers choose only the module name, page size and whether the script runs on
 * window load.
 */
using EasyAbp.Abp.TagHelperPlus.EasySelector;
using JetBrains.Annotations;

namespace Zalvotia.Ics.Uwb.Web.Selectors
{
    public class UwbClientSelectorAttribute : EasySelectorAttribute
    {
        public UwbClientSelectorAttribute([CanBeNull] string moduleName = null, int maxResultCount = 10,
            bool runScriptOnWindowLoad = false)
            : base("/api/ics/uwb/clients/client", "/api/ics/uwb/clients/client/{id}", "id", "name", "id",
                "items", moduleName, maxResultCount: maxResultCount, runScriptOnWindowLoad: runScriptOnWindowLoad)
        {
        }
    }
}
