/*
 * Holds display settings for one 3D viewer box widget: an id, title, position text, vertical info
 * offset, Y rotation, font size and color, and icon size and URL.
 */
namespace Zalvotia.Ics.AccessControl.Web.Components.AccessControl.AccessVehicle3DViewerBoxWidget
{
    public class AccessVehicle3DViewerBoxWidgetViewModel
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
}
