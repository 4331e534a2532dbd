// Stand-in for the sibling module Zalvotia.Ics.Dashboard (not served here): a module registers its dashboard
// widget components as AbstractDashboardWidgetComponent services; /Dashboard renders those whose feature is on.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Data;
using Zalvotia.Ics.Dashboard.WidgetComponents.Dtos;

namespace Zalvotia.Ics.Dashboard.WidgetComponents;

public abstract class AbstractDashboardWidgetComponent
{
    public string DisplayName { get; protected set; }
    public List<DashboardWidgetComponentParamItemDto> ParamItems { get; protected set; }
    public string FeatureName { get; protected set; }
    public abstract Type ViewComponentType { get; }

    public abstract object BuildComponentParamsObject(IHasExtraProperties data);
}

public abstract class AbstractDashboardWidgetComponent<TResource, TViewComponent>(IServiceProvider serviceProvider) : AbstractDashboardWidgetComponent
{
    protected IStringLocalizer L { get; } = serviceProvider.GetRequiredService<IStringLocalizer<TResource>>();

    public override Type ViewComponentType => typeof(TViewComponent);
}
