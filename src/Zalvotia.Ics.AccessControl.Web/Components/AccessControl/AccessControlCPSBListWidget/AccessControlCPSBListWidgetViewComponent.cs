/*
 * Renders the CPSB list widget. InvokeAsync copies its style and count into the view model and
 * returns the Default.cshtml view, and the Widget attribute attaches the widget's own script and
 * stylesheet.
 */
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;

namespace Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessControlCPSBListWidget;

[Widget(
    ScriptFiles = new[] { "/Components/AccessControl/AccessControlCPSBListWidget/index.js" },
    StyleFiles = new[] { "/Components/AccessControl/AccessControlCPSBListWidget/index.css" })]
public class AccessControlCPSBListWidgetViewComponent : AbpViewComponent
{
    // Called with no arguments, the model gets Style "height:27rem" and Count 10.
    public async Task<IViewComponentResult> InvokeAsync(string style = "height:27rem", int count = 10)
    {

        return View("~/Components/AccessControl/AccessControlCPSBListWidget/Default.cshtml", new AccessControlCPSBListWidgetViewModel()
        {
            Style = style,
            Count = count
        });
    }
}
