/*
 * Home dashboard widget that renders every area through its Default view. The Widget attribute
 * attaches its script and style files, which the host serves from this project's static web
 * assets.
 */
using Zalvotia.Ics.AccessControl.AccessControlAreas;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessControlBigHomeWidget;

[Widget(
    ScriptFiles = new[] { "/Components/AccessControl/AccessControlBigHomeWidget/index.js" },
    StyleFiles = new[] { "/Components/AccessControl/AccessControlBigHomeWidget/index.css" })]
public class AccessControlBigHomeWidgetViewComponent : AbpViewComponent
{
    private readonly IAccessControlAreaAppService _service;
    public AccessControlBigHomeWidgetViewComponent(IAccessControlAreaAppService service)
    {
        _service = service;
    }
    // Loads every controlled area on each render, with no paging or filter.
    public async Task<IViewComponentResult> InvokeAsync()
    {
        // The full view path bypasses the usual lookup by component name, and the areas arrive
        // ordered by Index.
        return View("~/Components/AccessControl/AccessControlBigHomeWidget/Default.cshtml", new AccessControlBigHomeWidgetViewModel() { AreaList = await _service.GetAllListAsync() });
    }
}
