using Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;

namespace Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessControlBigHomeWidget;

/// <summary>
/// AreaList holds the controlled areas the big home view renders.
/// </summary>
public class AccessControlBigHomeWidgetViewModel
{
    public List<AccessControlAreaDto> AreaList { get; set; }
}
