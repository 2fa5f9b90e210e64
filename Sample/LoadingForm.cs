using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sample
{
    // Shows what the bar is busy with, in the middle of the screen, until the bar closes it.
    public class LoadingForm : Form
    {
        private Label labelInformation;

        public LoadingForm(String In_pShowInformation, Int32 In_iWindowWidth, Int32 In_iWindowHeight) : this(In_pShowInformation)
        {
            Location = new Point((In_iWindowWidth - Width) / 2, (In_iWindowHeight - Height) / 2);
        }

        // The waiting and AP loading forms: the same form with a fixed text, centred by the derived form.
        protected LoadingForm(String In_pShowInformation)
        {
            InitializeComponent();

            labelInformation.Text = In_pShowInformation;
        }

        private void InitializeComponent()
        {
            this.labelInformation = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelInformation
            // 
            this.labelInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInformation.Name = "labelInformation";
            this.labelInformation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LoadingForm
            // 
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.Controls.Add(this.labelInformation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LoadingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
