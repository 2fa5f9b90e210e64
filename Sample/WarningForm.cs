using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sample
{
    // Warns that the trial period ends on the given date.
    public class WarningForm : Form
    {
        private unsafe std.ca* m_pLanguageName;

        private Label labelWarning;
        private Button buttonOK;

        internal unsafe WarningForm(String sExpirationDate, std.ca* In_pLanguageName)
        {
            m_pLanguageName = In_pLanguageName;

            InitializeComponent();

            labelWarning.Text = "The trial period ends on " + sExpirationDate + ".";
        }

        private void InitializeComponent()
        {
            this.labelWarning = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelWarning
            // 
            this.labelWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Text = "OK";
            // 
            // WarningForm
            // 
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.labelWarning);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "WarningForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Warning";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
