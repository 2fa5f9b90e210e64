/*
 * A fixed horizontal split container. Its top panel holds a switch image button and its bottom
 * panel holds an auto-resizing layout panel, both created along with the container. The top panel
 * is held at 35 pixels while the bottom panel may shrink to nothing. An optional maximum size,
 * passed as a boxed Size, caps the whole container.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace hunt.NetControl
{
    internal class HuntFunctionSplitContainer : DBSplitContainer
    {
        /// <summary>
        /// Kept boxed; SetMaximumSize ignores null and keeps any earlier limit.
        /// </summary>
        private ValueType m_MaximumSize = null;
        private SwitchImageButton m_CaptionButton = new SwitchImageButton();
        private DBLayoutPanel_AutoResize m_tableLayoutPanelFunction = new DBLayoutPanel_AutoResize();

        public HuntFunctionSplitContainer()
            : base()
        {
            try
            {
                this.IsSplitterFixed = true;
                this.Orientation = Orientation.Horizontal;
                this.Panel1.Controls.Add(m_CaptionButton);
                this.Panel1.ForeColor = Color.Transparent;
                this.Panel1MinSize = 35;
                this.Panel2.Controls.Add(m_tableLayoutPanelFunction);
                this.Panel2.ForeColor = Color.Transparent;
                this.Panel2MinSize = 0;
                // A 35-pixel splitter distance with a 1-pixel splitter gives the caption panel
                // exactly its 35-pixel minimum.
                this.SplitterDistance = 35;
                this.SplitterWidth = 1;
            }
            catch (System.Exception ex)
            {
                this.Dispose(true);
                throw;
            }
        }

        public HuntFunctionSplitContainer(ValueType In_MaximumSize)
            : this()
        {
            try
            {
                SetMaximumSize(In_MaximumSize);
            }
            catch (System.Exception ex)
            {
                this.Dispose();
                throw;
            }
        }

        public void SetMaximumSize(ValueType In_MaximumSize)
        {
            if (In_MaximumSize != null)
            {
                m_MaximumSize = In_MaximumSize;
                // The unboxing cast throws InvalidCastException unless the boxed value is a Size.
                this.MaximumSize = (Size)In_MaximumSize;
            }
        }
    }
}
