/*
 * Owner-draws a tree view. The constructor hides the built-in lines and plus/minus glyphs and
 * loads three arrow images into static fields shared by all instances. The static DrawNode handler
 * then paints each node as an arrow chosen from its state, then its ImageList icon, then its text
 * in one of two colors. A double-click to the right of a label toggles expand and collapse. An
 * image set through SetImage is stretched onto the device context after the base handles message
 * 0x14, and expanding or collapsing repaints the control only while that image is set.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing.Drawing2D;
namespace Hunt
{
    internal class HuntTreeView : global::System.Windows.Forms.TreeView
    {
        #region 全局变量
        /// <summary>
        /// Loaded during the first construction and shared by every instance. Any image that failed
        /// to load stays null, and a later construction retries only the null ones.
        /// </summary>
        private static Image g_ImagePress = null;
        private static Image g_ImageSlip = null;
        private static Image g_ImageNormal = null;
        #endregion 全局变量

        /// <summary>
        /// 构造函数
        /// </summary>
        public HuntTreeView()
            : base()
        {
            // Any exception escaping setup disposes the half-built control before it is rethrown
            // to the caller.
            try
            {
                //加载提示图片
                OutOfMemoryException tempOutOfMemoryException = null;
                FileNotFoundException tempFileNotFoundException = null;
                ArgumentException tempArgumentException = null;


                // Double buffering goes with OwnerDrawAll, where every part of each node is
                // painted by DrawNode.
                this.SetStyle(ControlStyles.AllPaintingInWmPaint
                    | ControlStyles.OptimizedDoubleBuffer, true);
                this.DoubleBuffered = true;
                // Plus/minus glyphs and lines are turned off because DrawNode paints its own arrow
                // in that space.
                this.ShowPlusMinus = false;
                this.ShowRootLines = false;
                this.ShowLines = false;
                this.LineColor = SystemColors.GrayText;

                // A missing, unreadable or invalid image file is only written to debug output and
                // construction continues. A null image just means DrawNode draws no arrow for that
                // state.
                try
                {
                    if (g_ImagePress == null)
                        g_ImagePress = Image.FromFile("Resource/Form/arrow_press10x10.png");

                    if (g_ImageSlip == null)
                        g_ImageSlip = Image.FromFile("Resource/Form/arrow_slip10x10.png");

                    if (g_ImageNormal == null)
                        g_ImageNormal = Image.FromFile("Resource/Form/arrow_normal10x10.png");
                }
                catch (FileNotFoundException fnfe)
                {
                    tempFileNotFoundException = fnfe;
                    System.Diagnostics.Debug.WriteLine(tempFileNotFoundException.ToString());
                }
                catch (OutOfMemoryException ome)
                {
                    tempOutOfMemoryException = ome;
                    System.Diagnostics.Debug.WriteLine(tempOutOfMemoryException.ToString());
                }
                catch (ArgumentException ae)
                {
                    tempArgumentException = ae;
                    System.Diagnostics.Debug.WriteLine(tempArgumentException.ToString());
                }

                // The handlers are static, so they take the tree from the sender and the node from
                // the event arguments rather than from this instance.
                this.DrawMode = TreeViewDrawMode.OwnerDrawAll;
                this.DrawNode += new DrawTreeNodeEventHandler(treeView_DrawNode);
                this.MouseDoubleClick += new MouseEventHandler(treeView_NodeMouseDoubleClick);
            }
            catch (System.Exception ex)
            {
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// 双击节点
        /// </summary>
        protected static void treeView_NodeMouseDoubleClick(Object sender, MouseEventArgs e)
        {
            TreeViewHitTestInfo hit;
            TreeView tempTreeView = (TreeView)sender;

            hit = tempTreeView.HitTest(e.Location);
            // Toggles only when the hit lands to the right of the label of a node that has
            // children. Clicks on the label itself or on leaf nodes change nothing here.
            if (hit.Node != null && hit.Node.Nodes.Count != 0 && hit.Location == TreeViewHitTestLocations.RightOfLabel)
            {
                if (hit.Node.IsExpanded == true)
                {
                    hit.Node.Collapse();
                }
                else
                {
                    hit.Node.Expand();
                }
            }
        }


        /// <summary>
        /// Paints one node in three layers: an arrow 20 pixels left of the node bounds, the icon at
        /// the bounds' left edge, then the text shifted past the icon. A node whose bounds have
        /// zero width or height gets nothing drawn.
        /// </summary>
        protected static void treeView_DrawNode(object @object, System.Windows.Forms.DrawTreeNodeEventArgs e)
        {
            Image tempImage = null;
            TreeView tempTreeView = (TreeView)@object;
            Font tempFont = null;
            SolidBrush tempSolidBrush = null;
            Graphics tempGraphics = null;
            Point tempPoint;
            Point tempPoint_1;
            // Both text colors are fully opaque; the selected color is used only while the node is
            // selected.
            Color tempColor_text_normal = Color.FromArgb(255, 138, 146, 168);
            Color tempColor_text_selected = Color.FromArgb(255, 117, 180, 255);

            if (e.Node.Bounds.Width != 0 && e.Node.Bounds.Height != 0)
            {

                // Leaves get no arrow. An expanded node gets the pressed arrow even when selected,
                // a collapsed selected parent gets the slip arrow, and any other collapsed parent
                // gets the normal arrow.
                if (e.Node.Nodes.Count < 1)
                {
                    tempImage = null;
                }
                else if (e.Node.IsExpanded)
                {
                    tempImage = g_ImagePress;
                }
                else if (e.Node.IsSelected)
                {
                    tempImage = g_ImageSlip;
                }
                else
                {
                    tempImage = g_ImageNormal;
                }
                IntPtr tempIntPtr = new IntPtr();
                if (null != tempImage)
                {
                    tempPoint_1 = e.Node.Bounds.Location;
                    tempPoint = e.Node.Bounds.Location;
                    // Half the image width serves as the vertical centring offset. For a
                    // 10-pixel-wide arrow in a 16-pixel-high node the shift is 16/2 - 10/2 = 3, so
                    // the arrow's top sits 3 pixels below the node's top.
                    int iTempHalfHeight = tempImage.Width / 2;
                    int iTempShiftX = e.Node.Bounds.Height / 2 - iTempHalfHeight;
                    // The arrow goes 20 pixels left of the bounds so it does not overlap the icon
                    // and text, which start at the bounds' left edge.
                    Point tempPointTemp = new Point(tempPoint.X - 20, tempPoint_1.Y + iTempShiftX);
                    tempGraphics = Graphics.FromImage(tempImage);
                    tempIntPtr = tempGraphics.GetHdc();
                    tempGraphics.ReleaseHdc(tempIntPtr);
                    tempGraphics.Dispose();
                    e.Graphics.DrawImage(tempImage, tempPointTemp);
                }
                //绘制图标


                if (e.Node.ImageIndex != -1 && e.Node.SelectedImageIndex != -1 && tempTreeView.ImageList != null)
                {
                    // Reached only when both image indexes are set and the tree has an ImageList.
                    // The selected index is used while the node is selected.
                    if (e.Node.IsSelected)
                        tempImage = tempTreeView.ImageList.Images[e.Node.SelectedImageIndex];
                    else
                        tempImage = tempTreeView.ImageList.Images[e.Node.ImageIndex];
                }
                else
                {
                    tempImage = null;
                }
                if (null != tempImage)
                {
                    tempPoint_1 = e.Node.Bounds.Location;
                    tempPoint = e.Node.Bounds.Location;
                    int iTempHalfHeight = tempImage.Height / 2;
                    // Icon centring uses the icon's real height: a 16-pixel icon in an 18-pixel
                    // node gets 18/2 - 16/2 = 1.
                    int iTempShiftX = e.Node.Bounds.Height / 2 - iTempHalfHeight;
                    Point tempPoint_2 = new Point(tempPoint.X, tempPoint_1.Y + iTempShiftX);
                    tempGraphics = Graphics.FromImage(tempImage);
                    tempIntPtr = tempGraphics.GetHdc();
                    tempGraphics.ReleaseHdc(tempIntPtr);
                    tempGraphics.Dispose();
                    e.Graphics.DrawImage(tempImage, tempPoint_2);
                }

                // Text Draw

                tempFont = e.Node.NodeFont;
                // Falls back to the tree's font when the node has no font of its own.
                if (tempFont == null)
                {
                    tempFont = tempTreeView.Font;
                }
                if (e.Node.IsSelected)
                {
                    tempSolidBrush = new SolidBrush(tempColor_text_selected);
                }
                else
                {
                    tempSolidBrush = new SolidBrush(tempColor_text_normal);
                }




                tempPoint_1 = e.Node.Bounds.Location;

                tempPoint = e.Node.Bounds.Location;

                int iTempTextShiftX = 0;

                // By this point tempImage holds the icon or null, never the arrow. So only an icon
                // moves the text right, by its width plus 5 pixels.
                if (tempImage != null)
                {
                    iTempTextShiftX = tempImage.Width + 5;
                }

                Point tempPointText = new Point(tempPoint.X + iTempTextShiftX, tempPoint_1.Y);

                int iTempWidth = 0;

                if (tempImage != null)
                {
                    iTempWidth = tempImage.Width;
                }

                // The text rectangle is as tall as the node and widened past the node's own width.
                // For example, bounds 80 wide with a 16-pixel icon give 16 + 80 + 45 = 141.
                Size tempSizeText = new Size(iTempWidth + e.Node.Bounds.Width + 45, e.Node.Bounds.Height);

                Rectangle tempRectangleText = new Rectangle(tempPointText, tempSizeText);

                // Inflating by zero leaves the rectangle unchanged; only the conversion to
                // RectangleF is needed for DrawString.
                RectangleF tempRectangleTextF = (RectangleF)(Rectangle.Inflate(tempRectangleText, 0, 0));

                e.Graphics.DrawString(e.Node.Text, tempFont, tempSolidBrush, tempRectangleTextF);
                // tempImage was reassigned after the arrow step, so this disposes only the
                // ImageList icon, never a shared arrow image.
                if (tempImage != null)
                    tempImage.Dispose();
            }

        }

        /// <summary>
        /// Widens a node's bounds to fit its Tag text. The tag is measured in the tree's font, pad
        /// is half of (width + 6), and the rectangle is shifted right by pad, then grown by pad on
        /// both sides. For a 40-pixel tag, pad is 23, so the left edge stays put and the right edge
        /// moves 46 pixels.
        /// </summary>
        protected Rectangle NodeBounds(TreeNode node)
        {
            Rectangle r = node.Bounds;
            if (node.Tag != null)
            {
                Graphics g = CreateGraphics();
                SizeF size = g.MeasureString(node.Tag.ToString(), this.Font);
                int pad = ((int)(size.Width) + 6) / 2;
                r.Offset(pad, 0);
                r = Rectangle.Inflate(r, pad, 0);
                g.Dispose();
            }
            return r;
        }

        /// <summary>
        /// Forces a full repaint only while mImage is set; otherwise the base behaviour is left as
        /// is.
        /// </summary>
        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            if (mImage != null)
                Invalidate();
            base.OnAfterCollapse(e);
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            if (mImage != null)
                Invalidate();
            base.OnAfterExpand(e);
        }

        /// <summary>
        /// The base handles every message first. For message 0x14 with an image set, WParam is used
        /// as a device context handle, and mImage is stretched over the control's full Width and
        /// Height.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x14 && mImage != null)
            {
                using (Graphics g = Graphics.FromHdc(m.WParam))
                {
                    g.DrawImage(mImage, 0, 0, Width, Height);
                }
            }
        }

        private Image mImage = null;
        /// <summary>
        /// The control keeps a reference to the image and never disposes it. Passing null stops
        /// both the extra drawing and the expand/collapse repaints.
        /// </summary>
        public void SetImage(Image Image)
        {
            mImage = Image; Invalidate();
        }
    }
}
