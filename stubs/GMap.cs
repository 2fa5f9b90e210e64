// Stands in for GMap.NET (GMap.NET.WindowsForms), an outside map control that no package registry
// serves here: the control keeps its position, zoom and markers and draws no tiles. Only the members
// the code calls are here.
using System.Windows.Forms;

namespace GMap.NET.WindowsForms
{
    internal class GMapControl : UserControl
    {
    }

    internal class GMapOverlay
    {
    }

    internal class GMapMarker
    {
    }
}
