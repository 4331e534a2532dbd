/*
 * Renders the people-and-car home widget. The area service comes in through the constructor. Each
 * InvokeAsync call awaits the full area list, puts it in the view model's AreaList and returns the
 * Default.cshtml view.
 */
using Zalvotia.Ics.AccessControl.AccessControlAreas;
using Zalvotia.Ics.Face.Units;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessControlPeopleAndCarHomeWidget;

/// <summary>
/// Besides its own script and stylesheet, the widget loads the calendar library and the scripts
/// from FaceEventScriptContributor. AutoInitialize is on, so ABP runs the widget's client-side
/// initialization when the page loads.
/// </summary>
[Widget(
    ScriptTypes = new[] { typeof(FaceEventScriptContributor) },
    ScriptFiles = new[] { "/libs/calendar/calendar.js", "/Components/AccessControl/AccessControlPeopleAndCarHomeWidget/index.js" },
    StyleFiles = new[] { "/Components/AccessControl/AccessControlPeopleAndCarHomeWidget/index.css" },
    AutoInitialize = true)]
public class AccessControlPeopleAndCarHomeWidgetViewComponent : AbpViewComponent
{
    private readonly IAccessControlAreaAppService _service;
    public AccessControlPeopleAndCarHomeWidgetViewComponent(IAccessControlAreaAppService service)
    {
        _service = service;
    }
    public async Task<IViewComponentResult> InvokeAsync()
    {
        return View("~/Components/AccessControl/AccessControlPeopleAndCarHomeWidget/Default.cshtml", new AccessControlPeopleAndCarHomeWidgetViewModel() { AreaList = await _service.GetAllListAsync() });
    }
}
