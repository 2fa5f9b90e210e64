/*
 * Tree node that carries a group GUID next to its text; the GUID stays null until set.
 */
namespace hunt.NetControl
{
    class GroupTreeNode : System.Windows.Forms.TreeNode
    {
        private string groupGUID;
        public GroupTreeNode(string s, System.Windows.Forms.TreeNode[] children):base(s, children) 
        {
        }
        public GroupTreeNode(string s) : base(s)
        {
        }

        public string GroupGUID
        {
            get { return groupGUID; }
            set { groupGUID = value; }
        }
    }
}
