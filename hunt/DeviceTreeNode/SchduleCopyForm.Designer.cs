namespace hunt.DeviceTreeNode
{
    partial class SchduleCopyForm
    {
        private System.Windows.Forms.TableLayoutPanel tableLayout_Copy;
        private System.Windows.Forms.Panel panel_ToChannel;
        private System.Windows.Forms.GroupBox groupBox_ToOtherDay;
        private System.Windows.Forms.GroupBox groupBox_ToOtherChannel;
        private System.Windows.Forms.RadioButton radioButton_ToOtherDay;
        private System.Windows.Forms.RadioButton radioButton_ToOtherChannel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;

        private void InitializeComponent()
        {
            string[] Weekday = { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };
            this.tableLayout_Copy = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton_ToOtherDay = new System.Windows.Forms.RadioButton();
            this.groupBox_ToOtherDay = new System.Windows.Forms.GroupBox();
            this.radioButton_ToOtherChannel = new System.Windows.Forms.RadioButton();
            this.groupBox_ToOtherChannel = new System.Windows.Forms.GroupBox();
            this.panel_ToChannel = new System.Windows.Forms.Panel();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.arrayCheckWeekday = new System.Windows.Forms.CheckBox[7];
            this.tableLayout_Copy.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayout_Copy
            // 
            this.tableLayout_Copy.ColumnCount = 2;
            this.tableLayout_Copy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayout_Copy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout_Copy.Controls.Add(this.radioButton_ToOtherDay, 0, 0);
            this.tableLayout_Copy.Controls.Add(this.groupBox_ToOtherDay, 1, 0);
            this.tableLayout_Copy.Controls.Add(this.radioButton_ToOtherChannel, 0, 1);
            this.tableLayout_Copy.Controls.Add(this.groupBox_ToOtherChannel, 1, 1);
            this.tableLayout_Copy.Controls.Add(this.button_OK, 0, 2);
            this.tableLayout_Copy.Controls.Add(this.button_Cancel, 1, 2);
            this.tableLayout_Copy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout_Copy.Name = "tableLayout_Copy";
            this.tableLayout_Copy.RowCount = 3;
            this.tableLayout_Copy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayout_Copy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout_Copy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            // 
            // radioButton_ToOtherDay
            // 
            this.radioButton_ToOtherDay.Checked = true;
            this.radioButton_ToOtherDay.Name = "radioButton_ToOtherDay";
            this.radioButton_ToOtherDay.Text = "To Other Day";
            this.radioButton_ToOtherDay.AutoSize = true;
            this.radioButton_ToOtherDay.CheckedChanged += new System.EventHandler(this.radioButton_ToOtherDayChannel_CheckedChanged);
            // 
            // groupBox_ToOtherDay
            // 
            this.groupBox_ToOtherDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_ToOtherDay.Name = "groupBox_ToOtherDay";
            for (int index = 0; index < 7; ++index)
            {
                this.arrayCheckWeekday[index] = new System.Windows.Forms.CheckBox();
                this.arrayCheckWeekday[index].Text = Weekday[index];
                this.arrayCheckWeekday[index].Location = new System.Drawing.Point(((index % 4) * 105) + 5, ((index / 4) * 35) + 20);
                this.arrayCheckWeekday[index].AutoSize = true;
                this.groupBox_ToOtherDay.Controls.Add(this.arrayCheckWeekday[index]);
            }
            // 
            // radioButton_ToOtherChannel
            // 
            this.radioButton_ToOtherChannel.Name = "radioButton_ToOtherChannel";
            this.radioButton_ToOtherChannel.Text = "To Other Channel";
            this.radioButton_ToOtherChannel.AutoSize = true;
            this.radioButton_ToOtherChannel.CheckedChanged += new System.EventHandler(this.radioButton_ToOtherDayChannel_CheckedChanged);
            // 
            // groupBox_ToOtherChannel
            // 
            this.groupBox_ToOtherChannel.Controls.Add(this.panel_ToChannel);
            this.groupBox_ToOtherChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_ToOtherChannel.Enabled = false;
            this.groupBox_ToOtherChannel.Name = "groupBox_ToOtherChannel";
            // 
            // panel_ToChannel
            // 
            this.panel_ToChannel.AutoScroll = true;
            this.panel_ToChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ToChannel.Name = "panel_ToChannel";
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.Text = "OK";
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.Text = "Cancel";
            // 
            // SchduleCopyForm
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(580, 300);
            this.Controls.Add(this.tableLayout_Copy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SchduleCopyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copy Schedule";
            this.tableLayout_Copy.ResumeLayout(false);
            this.tableLayout_Copy.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
