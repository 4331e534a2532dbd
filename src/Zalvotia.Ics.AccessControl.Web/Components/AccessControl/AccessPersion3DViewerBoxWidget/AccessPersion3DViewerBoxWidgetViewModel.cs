/*
 * Carries settings for one box in a 3D viewer: an id, a title, a position string, a vertical info
 * offset, a Y rotation, font size and colour, and icon size and URL.
 */
namespace Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessPersion3DViewerBoxWidget;

public class AccessPersion3DViewerBoxWidgetViewModel
{
    public string Id { get; set; }

    public string Title { get; set; }

    public string Position { get; set; }

    public double InfoPositionY { get; set; }

    public double RotationY { get; set; }

    public int FontSize { get; set; }

    public string FontColor { get; set; }

    public int IconSize { get; set; }

    public string IconUrl { get; set; }
}
