/*
 * A tree node that carries a ReadOnly flag, false after each constructor. ReadonlyCheckTreeView
 * reads the flag to show disabled check boxes and to ignore mouse toggles on that node.
 */
using System.Windows.Forms;

namespace Hunt
{
    internal class ReadonlyCheckTreeNode : System.Windows.Forms.TreeNode
    {
        private bool _bReadOnly;

        public ReadonlyCheckTreeNode(string s, TreeNode[] children)
            : base(s, children)
        {
            ReadOnly = false;
        }

        public ReadonlyCheckTreeNode(string s)
            : base(s)
        {
            ReadOnly = false;
        }

        public ReadonlyCheckTreeNode()
        {
            ReadOnly = false;
        }

        public bool ReadOnly
        {
            get
            {
                return _bReadOnly;
            }
            set
            {
                _bReadOnly = value;
            }
        }
    }
}
