/*
 * Holds the inline style and item count that the face list view receives.
 */
namespace Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessControlFaceListWidget;

public class AccessControlFaceListWidgetViewModel
{
    public string Style { get; set; }
    public int Count { get; set; }
}
