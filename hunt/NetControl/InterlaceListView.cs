/*
 * A list view that holds an odd-row and an even-row color, with a routine that fills each item's
 * bounds with the color for its row parity. Both colors start as the base BackColor, so rows look
 * the same until they are set.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace hunt.NetControl
{
    class InterlaceListView : ListView
    {
        private System.Drawing.Color m_OddLineColor;
        private System.Drawing.Color m_EvenLineColor;

        public InterlaceListView()
            : base()
        {
            // Interlace Color
            OddLineColor = base.BackColor;
            EvenLineColor = base.BackColor;
        }
        private void DrawItemEachLine(Object Sender, DrawListViewItemEventArgs e)
        {
            // Index 0, the first row, counts as even, so rows 0, 2, 4 take EvenLineColor and rows
            // 1, 3, 5 take OddLineColor.
            if ((e.ItemIndex % 2) == 0)                                 // 行列來表示，開頭是 0，不是 1  
            {
                // 行列來表示，開頭是 0，不是 1  
                e.Graphics.FillRectangle(new SolidBrush(EvenLineColor), e.Bounds);
            }
            else
            {
                e.Graphics.FillRectangle(new SolidBrush(OddLineColor), e.Bounds);
            }
        }

        public System.Drawing.Color OddLineColor
        {
            get
            {
                return m_OddLineColor;
            }
            set
            {
                m_OddLineColor = value;
            }
        }
        public System.Drawing.Color EvenLineColor
        {
            get
            {
                return m_EvenLineColor;
            }
            set
            {
                m_EvenLineColor = value;
            }
        }
    }
}
