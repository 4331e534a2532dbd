/*
 * Holds data for the list home view: an inline style, the controlled areas, and separate counts
 * for faces and CPSB entries.
 */
using Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;

namespace Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessControlListHomeWidget;

public class AccessControlListHomeWidgetViewModel
{
    public string Style { get; set; }
    public List<AccessControlAreaDto> AreaList { get; set; }

    public int FaceCount { get; set; }

    public int CPSBCount { get; set; }
}
