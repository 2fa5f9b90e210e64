/*
 * Shows a dialog where the user ticks target weekdays or channels for copying a schedule. The two
 * radio buttons switch which checkbox group is enabled. SetMaxChannel must run before the channel
 * boxes exist, and OK or Cancel sets DialogResult.
 */
using System;
using System.Windows.Forms;

namespace hunt.DeviceTreeNode
{
    internal partial class SchduleCopyForm : Form
    {
        public CheckBox[] arrayCheckWeekday;
        /// <summary>
        /// Stays null until SetMaxChannel is called.
        /// </summary>
        public CheckBox[] arrayCheckChannel;
        private int m_iMaxCh;

        public SchduleCopyForm()
        {
            InitializeComponent();
        }

        unsafe public void SetMaxChannel(int *In_iCh)
        {
            // The caller must pass a valid pointer. A zero count gives no boxes, and a negative
            // count throws.
            m_iMaxCh = *In_iCh;
            panel_ToChannel.Controls.Clear();

            int index = 0;
            arrayCheckChannel = new System.Windows.Forms.CheckBox[m_iMaxCh];

            for (index = 0; index < m_iMaxCh; ++index)
            {
                arrayCheckChannel[index] = new System.Windows.Forms.CheckBox();
                int index_Temp = index + 1;
                arrayCheckChannel[index].Text = "Ch" + Convert.ToString(index_Temp);
                // Four boxes per row, so index 5 lands at (110, 40).
                System.Drawing.Point temp = new System.Drawing.Point(((index % 4) * 105) + 5, ((index / 4) * 35) + 5);
                arrayCheckChannel[index].Location = temp;
                arrayCheckChannel[index].AutoSize = true;
                panel_ToChannel.Controls.Add(arrayCheckChannel[index]);
            }
        }

        /// <summary>
        /// Both radio buttons share this handler.
        /// </summary>
        private void radioButton_ToOtherDayChannel_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_ToOtherDay.Enabled = radioButton_ToOtherDay.Checked;
            groupBox_ToOtherChannel.Enabled = radioButton_ToOtherChannel.Checked;
        }
    }
}
