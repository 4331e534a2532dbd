/*
 * Renders the face list widget the same way as the CPSB list. InvokeAsync copies its style and
 * count into the view model and returns Default.cshtml, and the Widget attribute adds the widget's
 * script and stylesheet.
 */
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessControlFaceListWidget;

[Widget(
     ScriptFiles = new[] { "/Components/AccessControl/AccessControlFaceListWidget/index.js" },
     StyleFiles = new[] { "/Components/AccessControl/AccessControlFaceListWidget/index.css" })]
public class AccessControlFaceListWidgetViewComponent : AbpViewComponent
{
    // Called with no arguments, the model gets Style "height:27rem" and Count 10.
    public async Task<IViewComponentResult> InvokeAsync(string style = "height:27rem", int count = 10)
    {
        return View("~/Components/AccessControl/AccessControlFaceListWidget/Default.cshtml", new AccessControlFaceListWidgetViewModel()
        {
            Style = style,
            Count = count
        });
    }
}
