/*
 * Tree node that carries a device GUID, a camera GUID, a camera index and a free-form function
 * string alongside its display text. Callers read these back to tell which device or camera a node
 * stands for.
 */
namespace hunt.NetControl
{
    class DeviceTreeNode : System.Windows.Forms.TreeNode
    {
        string nodeFunction;
        string m_DeviceGUID;
        string m_CameraGUID;
        /// <summary>
        /// Every constructor sets this to -1, so a node with no camera assigned reads -1 rather
        /// than the int default of 0.
        /// </summary>
        int m_iCamera;
        public DeviceTreeNode(string s, System.Windows.Forms.TreeNode[] children):base(s, children)
        {
            m_iCamera = -1;
        }

        /// <summary>
        /// This is the only constructor that fills in the device GUID; the other constructors leave
        /// it null until the DeviceGUID setter is used.
        /// </summary>
        public DeviceTreeNode(string sName, string sGUID) : base(sName)
        {
            m_DeviceGUID = sGUID;
            m_iCamera = -1;
        }

        public DeviceTreeNode(string s) : base (s)
        {
            m_iCamera = -1;
        }
        public DeviceTreeNode()
        {
            m_iCamera = -1;
        }
        public string NodeFunction
        {
            get { return nodeFunction; }
            set { nodeFunction = value; }
        }

        public string DeviceGUID
        {
            get { return m_DeviceGUID; }
            set { m_DeviceGUID = value; }
        }

        public string CameraGUID
        {
            get { return m_CameraGUID; }
            set { m_CameraGUID = value; }
        }

        public int CameraIndex
        {
            get { return m_iCamera; }
            set { m_iCamera = value; }
        }
    }
}
