// Stand-in for the sibling module Zalvotia.Ics.Dashboard (not served here).
namespace Zalvotia.Ics.Dashboard.WidgetComponents.Dtos;

public class DashboardWidgetComponentParamItemDto
{
    public string Name { get; set; }
}
