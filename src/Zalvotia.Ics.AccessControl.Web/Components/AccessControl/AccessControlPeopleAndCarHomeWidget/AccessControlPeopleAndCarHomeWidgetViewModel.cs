using Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;

namespace Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessControlPeopleAndCarHomeWidget;


/// <summary>
/// AreaList holds all controlled areas returned by the area service.
/// </summary>
public class AccessControlPeopleAndCarHomeWidgetViewModel
{
    public List<AccessControlAreaDto> AreaList { get; set; }
}
