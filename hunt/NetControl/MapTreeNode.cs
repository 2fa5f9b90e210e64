/*
 * Tree nodes that each hold a raw pointer to an e-map data structure. The pointer is null until a
 * caller assigns it, so it must be checked before use.
 */
namespace hunt.NetControl
{
    unsafe class MapTreeNode : System.Windows.Forms.TreeNode
    {
        public hunt.CmsEmap.MapData* MapNode;

        public MapTreeNode(string s) : base(s)
        {
            MapNode = null;
        }

    }

    unsafe class GMapTreeNode : System.Windows.Forms.TreeNode
    {
        public hunt.CmsEmap.GMapData* MapNode;

        public GMapTreeNode(string s) : base(s)
        {
            MapNode = null;
        }

    }
}
