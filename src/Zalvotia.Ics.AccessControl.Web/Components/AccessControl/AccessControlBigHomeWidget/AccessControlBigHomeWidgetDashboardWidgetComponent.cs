/*
 * Registers the big home access-control widget as a dashboard component. The constructor sets a
 * display name, an empty parameter list and the EnableModule feature name, and
 * BuildComponentParamsObject passes no arguments to the view component.
 */
using Zalvotia.Ics.AccessControl.Localization;
using Zalvotia.Ics.AccessControl.Permissions;
using Zalvotia.Ics.Dashboard.WidgetComponents;
using Zalvotia.Ics.Dashboard.WidgetComponents.Dtos;
using Volo.Abp.Data;

namespace Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessControlBigHomeWidget;

public class AccessControlBigHomeWidgetDashboardWidgetComponent : AbstractDashboardWidgetComponent<AccessControlResource, AccessControlBigHomeWidgetViewComponent>
{
    public AccessControlBigHomeWidgetDashboardWidgetComponent(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        DisplayName = L["AccessControlBigHomeWidget"];
        ParamItems = new List<DashboardWidgetComponentParamItemDto>();
        FeatureName = AccessControlPermissions.EnableModule;
    }


    /// <summary>
    /// Returns an empty object whatever data holds, which matches the empty ParamItems list.
    /// </summary>
    public override object BuildComponentParamsObject(IHasExtraProperties data)
    {
        return new { };
    }
}
