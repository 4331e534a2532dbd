/*
 * Holds the inline style and item count that the CPSB list view receives.
 */
namespace Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessControlCPSBListWidget;

public class AccessControlCPSBListWidgetViewModel
{
    public string Style { get; set; }
    public int Count { get; set; }
}
