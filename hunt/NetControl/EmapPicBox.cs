/*
 * Picture box for one node on an e-map. It records the node's enumMapNode type and index so a
 * handler can tell which node was hit. It stretches the given image to the box size at the given
 * location.
 */
using System.Windows.Forms;
using hunt.CmsEmap;
using System.Drawing;

namespace hunt.NetControl
{
    class EmapPicBox : PictureBox
    {
        private enumMapNode m_NodeType;
        private int m_NodeIndex;
        private void InitializeBox()
        {

        }


        public EmapPicBox(enumMapNode MapNodeType, int iNodeIndex, Point pLocation, Size sSize, Image NodeImage)
        {
            // If any property assignment throws, the half-built control is disposed before the
            // exception is rethrown, so the caller is not left holding it.
            try
            {
                this.Location = pLocation;
                this.Size = sSize;
                this.NodeType = MapNodeType;
                this.NodeIndex = iNodeIndex;
                // StretchImage scales the node image to sSize, whatever the image's own
                // dimensions.
                this.SizeMode = PictureBoxSizeMode.StretchImage;
                this.Image = NodeImage;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }

        }

        public enumMapNode NodeType
        {
            get { return m_NodeType; }
            set { m_NodeType = value; }
        }

        public int NodeIndex
        {
            get { return m_NodeIndex; }
            set { m_NodeIndex = value; }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool bDispose)
        {
            if (bDispose)
            {
                try
                {
                    InitializeBox();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
   }
}
