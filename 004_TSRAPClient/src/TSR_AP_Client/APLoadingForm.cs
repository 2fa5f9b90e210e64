using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sample
{
    // Shown while an AP loads, until the bar closes it.
    public class APLoadingForm : Form
    {
        private unsafe std.ca* m_pLanguageName;

        private Label labelLoading;

        internal unsafe APLoadingForm(std.ca* In_pLanguageName)
        {
            m_pLanguageName = In_pLanguageName;

            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelLoading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelLoading
            // 
            this.labelLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLoading.Name = "labelLoading";
            this.labelLoading.Text = "Loading...";
            this.labelLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // APLoadingForm
            // 
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.Controls.Add(this.labelLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "APLoadingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
