/*
 * Renders the taller home-page area widget. Each InvokeAsync call loads every controlled area
 * through the injected service. It bundles them with an inline container style plus faceCount and
 * cpsbCount into a view model for a fixed Razor view. The widget attribute adds the face event
 * script contributor and this widget's script and stylesheet.
 */
using Zalvotia.Ics.AccessControl.AccessControlAreas;
using Zalvotia.Ics.Face.Units;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessControlListHomeWidget;

[Widget(
    ScriptTypes = new[] { typeof(FaceEventScriptContributor) },
    ScriptFiles = new[] { "/Components/AccessControl/AccessControlListHomeWidget/index.js" },
     StyleFiles = new[] { "/Components/AccessControl/AccessControlListHomeWidget/index.css" })]
public class AccessControlListHomeWidgetViewComponent : AbpViewComponent
{
    private readonly IAccessControlAreaAppService _service;
    public AccessControlListHomeWidgetViewComponent(IAccessControlAreaAppService service)
    {
        _service = service;
    }
    // Counts are passed through unchecked, so zero or negative values reach the view as given.
    public async Task<IViewComponentResult> InvokeAsync(string style, int faceCount = 15, int cpsbCount = 15)
    {
        // An omitted or empty style becomes height:50rem, while whitespace-only text is kept as
        // given.
        return View("~/Components/AccessControl/AccessControlListHomeWidget/Default.cshtml", new AccessControlListHomeWidgetViewModel()
        {
            Style = string.IsNullOrEmpty(style) ? "height:50rem" : style,
            AreaList = await _service.GetAllListAsync(),
            FaceCount = faceCount,
            CPSBCount = cpsbCount
        });
    }
}
