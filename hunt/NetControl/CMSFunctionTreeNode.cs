/*
 * Tree node that stores a CmsFunctionType value next to its text, built on the
 * Hunt.ReadonlyCheckTreeNode base.
 */
using hunt.user;

namespace hunt.NetControl
{
    class CmsFunctionTreeNode : Hunt.ReadonlyCheckTreeNode
    {
        /// <summary>
        /// Holds the default enum value until a caller sets FunctionType after building the node.
        /// </summary>
        private CmsFunctionType functionType;

        public CmsFunctionTreeNode(string s, System.Windows.Forms.TreeNode[] children) : base(s, children)
        {
        }
        public CmsFunctionTreeNode(string s) : base(s)
        {
        }

        public CmsFunctionType FunctionType
        {
            get { return functionType; }
            set { functionType = value; }
        }
    }
}
