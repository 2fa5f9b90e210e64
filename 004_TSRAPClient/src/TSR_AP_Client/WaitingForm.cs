using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sample
{
    // Asks the user to wait until the bar closes it.
    public class WaitingForm : Form
    {
        private unsafe std.ca* m_pLanguageName;

        private Label labelWaiting;

        internal unsafe WaitingForm(std.ca* In_pLanguageName)
        {
            m_pLanguageName = In_pLanguageName;

            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelWaiting = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelWaiting
            // 
            this.labelWaiting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelWaiting.Name = "labelWaiting";
            this.labelWaiting.Text = "Please wait...";
            this.labelWaiting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WaitingForm
            // 
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.Controls.Add(this.labelWaiting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WaitingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
