/*
 * Tree node for a split that sits under a group. It inherits GroupGUID from GroupTreeNode and adds
 * its own SplitGUID, which stays null until set.
 */
namespace hunt.NetControl
{
    class SplitTreeNode : GroupTreeNode
    {
        private string splitGUID;

        public SplitTreeNode(string s, System.Windows.Forms.TreeNode[] children) : base(s, children)
        {
        }
        public SplitTreeNode(string s) : base(s)
        {
        }

        public string SplitGUID
        {
            get { return splitGUID; }
            set { splitGUID = value; }
        }
    }
}
