/*
 * Adds this assembly's pages and view components to MVC and registers the two home widgets with
 * the dashboard.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Modularity;
using Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessControlBigHomeWidget;
using Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessControlPeopleAndCarHomeWidget;
using Zalvotia.Ics.Dashboard.WidgetComponents;

namespace Zalvotia.Ics.AccessControl.Web;

[DependsOn(typeof(AccessControlApplicationContractsModule), typeof(IcsStubsModule))]
public class AccessControlWebModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddMvc().AddApplicationPartIfNotExists(typeof(AccessControlWebModule).Assembly);
        // Both widgets register under AbstractDashboardWidgetComponent, so code resolving all of
        // them gets both, in this order, each as a new instance.
        context.Services.AddTransient<AbstractDashboardWidgetComponent, AccessControlBigHomeWidgetDashboardWidgetComponent>();
        context.Services.AddTransient<AbstractDashboardWidgetComponent, AccessControlPeopleAndCarHomeWidgetDashboardWidgetComponent>();
    }
}
