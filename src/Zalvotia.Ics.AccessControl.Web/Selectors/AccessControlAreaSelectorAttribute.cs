/*
 * Configures an EasySelector for access control areas against the area list and by-id API routes,
 * passing through the caller's module name, page size and window-load flag.
 */
using EasyAbp.Abp.TagHelperPlus.EasySelector;

namespace Zalvotia.Ics.AccessControl.Web.Selectors;

public class AccessControlAreaSelectorAttribute : EasySelectorAttribute
{
    public AccessControlAreaSelectorAttribute(string moduleName = null, int maxResultCount = 10, bool runScriptOnWindowLoad = false) : base("/api/ics/access-control/areas/area", "/api/ics/access-control/areas/area/{id}", "id", "name", "id", "items", moduleName, "filter", maxResultCount, true, runScriptOnWindowLoad)
    {
    }
}
