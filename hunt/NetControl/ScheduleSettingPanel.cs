using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace hunt.NetControl
{
    // A week of schedules: each is a day (0 Sunday .. 6 Saturday), a start and an end minute (0 .. 1440) and
    // a type, drawn on a grid of days and hours.
    class ScheduleSettingPanel : System.Windows.Forms.Panel
    {
        private static readonly string[] DAY_NAME = { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };

        private List<uint[]> m_ListSchedule = new List<uint[]>();
        private int m_iSelectedSchedule = -1;

        public DataGridView ScheduleGrid;

        public ScheduleSettingPanel()
        {
            ScheduleGrid = new DataGridView();
            ScheduleGrid.Dock = DockStyle.Fill;
            ScheduleGrid.AllowUserToAddRows = false;
            ScheduleGrid.AllowUserToResizeRows = false;
            ScheduleGrid.ReadOnly = true;
            ScheduleGrid.RowHeadersWidth = 50;
            ScheduleGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ScheduleGrid.BackgroundColor = GlobalVariables.GlobalDefines.GetDefaultBackColor();
            for (int iHour = 0; iHour < 24; iHour++)
            {
                ScheduleGrid.Columns.Add("Hour" + iHour, iHour.ToString());
                ScheduleGrid.Columns[iHour].Width = 24;
            }
            for (int iDay = 0; iDay < 7; iDay++)
            {
                ScheduleGrid.Rows.Add();
                ScheduleGrid.Rows[iDay].HeaderCell.Value = DAY_NAME[iDay];
            }
            ScheduleGrid.CellClick += new DataGridViewCellEventHandler(ScheduleGrid_CellClick);
            this.Controls.Add(ScheduleGrid);
        }

        public List<uint[]> Schedules
        {
            get { return m_ListSchedule; }
        }

        public int SelectedSchedule
        {
            get { return m_iSelectedSchedule; }
        }

        public void SetSchedule(uint iDay, uint iStartTime, uint iEndTime, uint iType)
        {
            m_ListSchedule.Add(new uint[] { iDay, iStartTime, iEndTime, iType });
            m_iSelectedSchedule = m_ListSchedule.Count - 1;
            RefreshGrid();
        }

        public void SelectSchedule(int iStartTime)
        {
            m_iSelectedSchedule = m_ListSchedule.FindIndex(Schedule => Schedule[1] == (uint)iStartTime);
        }

        public void DeleteSelectedSchedule()
        {
            if (m_iSelectedSchedule >= 0 && m_iSelectedSchedule < m_ListSchedule.Count)
            {
                m_ListSchedule.RemoveAt(m_iSelectedSchedule);
                m_iSelectedSchedule = -1;
                RefreshGrid();
            }
        }

        public void ShowSettingForm()
        {
            Form FormSchedule = new Form();
            ComboBox ComboDay = new ComboBox();
            NumericUpDown NumStartHour = new NumericUpDown();
            NumericUpDown NumEndHour = new NumericUpDown();
            Button BtnOK = new Button();
            Button BtnCancel = new Button();

            FormSchedule.Text = "Schedule";
            FormSchedule.ClientSize = new Size(260, 130);
            FormSchedule.StartPosition = FormStartPosition.CenterParent;
            ComboDay.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboDay.Items.AddRange(DAY_NAME);
            ComboDay.SelectedIndex = 0;
            ComboDay.SetBounds(10, 10, 240, 23);
            NumStartHour.SetBounds(10, 45, 115, 23);
            NumStartHour.Maximum = 23;
            NumEndHour.SetBounds(135, 45, 115, 23);
            NumEndHour.Maximum = 24;
            NumEndHour.Value = 24;
            BtnOK.Text = "OK";
            BtnOK.SetBounds(10, 90, 115, 30);
            BtnOK.DialogResult = DialogResult.OK;
            BtnCancel.Text = "Cancel";
            BtnCancel.SetBounds(135, 90, 115, 30);
            BtnCancel.DialogResult = DialogResult.Cancel;
            FormSchedule.Controls.AddRange(new Control[] { ComboDay, NumStartHour, NumEndHour, BtnOK, BtnCancel });
            FormSchedule.AcceptButton = BtnOK;
            FormSchedule.CancelButton = BtnCancel;

            if (FormSchedule.ShowDialog() == DialogResult.OK && NumEndHour.Value > NumStartHour.Value)
            {
                SetSchedule((uint)ComboDay.SelectedIndex, (uint)NumStartHour.Value * 60, (uint)NumEndHour.Value * 60, 1u);
            }
            FormSchedule.Dispose();
        }

        private void ScheduleGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            uint iMinute = (uint)e.ColumnIndex * 60;
            m_iSelectedSchedule = m_ListSchedule.FindIndex(Schedule => Schedule[0] == (uint)e.RowIndex && Schedule[1] <= iMinute && iMinute < Schedule[2]);
        }

        private void RefreshGrid()
        {
            for (int iDay = 0; iDay < 7; iDay++)
            {
                for (int iHour = 0; iHour < 24; iHour++)
                {
                    ScheduleGrid.Rows[iDay].Cells[iHour].Style.BackColor = GlobalVariables.GlobalDefines.GetDefaultBoxBackColor();
                }
            }
            foreach (uint[] Schedule in m_ListSchedule)
            {
                for (uint iHour = Schedule[1] / 60; iHour * 60 < Schedule[2] && iHour < 24; iHour++)
                {
                    ScheduleGrid.Rows[(int)Schedule[0]].Cells[(int)iHour].Style.BackColor = Color.Green;
                }
            }
        }
    }
}
