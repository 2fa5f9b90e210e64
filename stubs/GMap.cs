// Stands in for GMap.NET (GMap.NET.WindowsForms), an outside map control that no package registry
// serves here: the control keeps its position, zoom and overlays and draws no tiles. Only the members
// the code calls are here.
using System.Collections.Generic;
using System.Windows.Forms;

namespace GMap.NET
{
    internal struct PointLatLng
    {
        public double Lat;
        public double Lng;

        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }
    }
}

namespace GMap.NET.WindowsForms
{
    internal class GMapControl : UserControl
    {
        public PointLatLng Position { get; set; }

        public double Zoom { get; set; }

        public List<GMapOverlay> Overlays { get; } = new List<GMapOverlay>();
    }

    internal class GMapOverlay
    {
        public string Id { get; private set; }

        public GMapOverlay(string id)
        {
            Id = id;
        }
    }

    internal class GMapMarker
    {
    }
}
