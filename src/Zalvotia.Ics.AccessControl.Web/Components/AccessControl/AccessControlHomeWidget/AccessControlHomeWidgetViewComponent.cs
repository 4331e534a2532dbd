/*
 * Renders a compact home-page widget of controlled areas. Each InvokeAsync call fetches the full
 * area list from the injected service, picks an inline style and hands both to a fixed Razor view.
 * The widget attribute also pulls in the face event script contributor and this widget's own
 * script and stylesheet.
 */
using Zalvotia.Ics.AccessControl.AccessControlAreas;
using Zalvotia.Ics.Face.Units;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessControlHomeWidget;

[Widget(
    ScriptTypes = new[] { typeof(FaceEventScriptContributor) },
    ScriptFiles = new[] { "/Components/AccessControl/AccessControlHomeWidget/index.js" },
     StyleFiles = new[] { "/Components/AccessControl/AccessControlHomeWidget/index.css" })]
public class AccessControlHomeWidgetViewComponent : AbpViewComponent
{
    private readonly IAccessControlAreaAppService _service;
    public AccessControlHomeWidgetViewComponent(IAccessControlAreaAppService service)
    {
        _service = service;
    }
    // No default on the parameter; the fallback below covers null and empty.
    public async Task<IViewComponentResult> InvokeAsync(string style)
    {
        // A whitespace-only style such as " " is not empty, so it passes through instead of
        // becoming height:10rem.
        return View("~/Components/AccessControl/AccessControlHomeWidget/Default.cshtml", new AccessControlHomeWidgetViewModel()
        {
            Style = string.IsNullOrEmpty(style) ? "height:10rem" : style,
            AreaList = await _service.GetAllListAsync()
        });
    }
}
