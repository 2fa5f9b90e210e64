/*
 * Builds a horizontal split container whose top panel holds a caption SwitchImageButton and whose
 * bottom panel holds an auto-resizing layout panel for function controls. The splitter is fixed at
 * 35 pixels and one pixel wide, and the bottom panel may shrink to nothing. An optional maximum
 * size caps the whole container.
 */
using System;

namespace hunt.NetControl
{
    // 自動調整外觀大小，此 Panel 是為了運做各種功能操作區而存在，預設有一個按鈕需要用到
    class HuntFunctionSplitContainer : DBSplitContainer
    {
        private ValueType m_MaximumSize;

        private SwitchImageButton m_CaptionButton;

        private DBLayoutPanel_AutoResize m_tableLayoutPanelFunction;

        public HuntFunctionSplitContainer()
            : base()
        {
            m_CaptionButton = new SwitchImageButton();
            m_tableLayoutPanelFunction = new DBLayoutPanel_AutoResize();

            IsSplitterFixed = true;
            Orientation = System.Windows.Forms.Orientation.Horizontal;

            Panel1.Controls.Add(m_CaptionButton);
            Panel1.ForeColor = System.Drawing.Color.Transparent;
            // Panel1MinSize and SplitterDistance are both 35, so the caption area keeps that
            // height.
            Panel1MinSize = 35;

            Panel2.Controls.Add(m_tableLayoutPanelFunction);
            Panel2.ForeColor = System.Drawing.Color.Transparent;
            Panel2MinSize = 0;

            SplitterDistance = 35;
            SplitterWidth = 1;
        }

        // 此方式允許使用者控制 Panel Size，走動態調整模式
        public HuntFunctionSplitContainer(ValueType In_MaximumSize) : this()
        {
            SetMaximumSize(In_MaximumSize);
        }

        // 設定Panel大小
        public void SetMaximumSize(ValueType In_MaximumSize)
        {
            // A null argument leaves the maximum size alone; a boxed value that is not a Size
            // makes the cast throw InvalidCastException.
            if (In_MaximumSize != null)
            {
                m_MaximumSize = In_MaximumSize;
                this.MaximumSize = (System.Drawing.Size)In_MaximumSize;
            }
        }
    }
}
