using Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;

namespace Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessControlHomeWidget;

/// <summary>
/// Style is inline CSS; AreaList holds all controlled areas.
/// </summary>
public class AccessControlHomeWidgetViewModel
{
    public string Style { get; set; }
    public List<AccessControlAreaDto> AreaList { get; set; }
}
