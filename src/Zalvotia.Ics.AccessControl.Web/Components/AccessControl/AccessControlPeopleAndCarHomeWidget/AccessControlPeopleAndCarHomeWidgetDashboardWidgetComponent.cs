/*
 * Registers the people-and-car home widget as a dashboard component with a display name, no
 * configurable parameters and the EnableModule feature name.
 */
using Zalvotia.Ics.AccessControl.Localization;
using Zalvotia.Ics.AccessControl.Permissions;
using Zalvotia.Ics.Dashboard.WidgetComponents;
using Zalvotia.Ics.Dashboard.WidgetComponents.Dtos;
using Volo.Abp.Data;

namespace Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessControlPeopleAndCarHomeWidget;


public class AccessControlPeopleAndCarHomeWidgetDashboardWidgetComponent : AbstractDashboardWidgetComponent<AccessControlResource, AccessControlPeopleAndCarHomeWidgetViewComponent>
{
    public AccessControlPeopleAndCarHomeWidgetDashboardWidgetComponent(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        DisplayName = L["AccessControlPeopleAndCarHomeWidgetDashboardWidgetComponent"];
        ParamItems = new List<DashboardWidgetComponentParamItemDto>();
        FeatureName = AccessControlPermissions.EnableModule;
    }


    /// <summary>
    /// The empty object fits the view component's parameterless InvokeAsync, so no values from data
    /// reach the widget.
    /// </summary>
    public override object BuildComponentParamsObject(IHasExtraProperties data)
    {
        return new { };
    }
}
