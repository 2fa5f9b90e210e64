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
    }
}
