// The fisheye alignment dialog of the live AP: the engine draws the focused channel with its alignment circle
// into the dialog's window; the buttons grow, shrink, widen, narrow and move the circle.
using System;
using System.Windows.Forms;

namespace FisheyeAlign
{
    internal class AlignForm : Form
    {
        private unsafe FormHandle.FormLiveHandle* m_hFormHandle;
        private Panel panelAlign;
        private Button buttonGrow;
        private Button buttonShrink;
        private Button buttonFat;
        private Button buttonThin;
        private Button buttonUp;
        private Button buttonDown;
        private Button buttonLeft;
        private Button buttonRight;
        private Button buttonOK;

        internal unsafe AlignForm(FormHandle.FormHandleInterface* In_hFormHandle, MultiLanguage.MultiLanguage* In_pMultiLanguage)
        {
            m_hFormHandle = (FormHandle.FormLiveHandle*)In_hFormHandle;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panelAlign = new System.Windows.Forms.Panel();
            this.buttonGrow = new System.Windows.Forms.Button();
            this.buttonShrink = new System.Windows.Forms.Button();
            this.buttonFat = new System.Windows.Forms.Button();
            this.buttonThin = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonLeft = new System.Windows.Forms.Button();
            this.buttonRight = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.panelAlign.BackColor = System.Drawing.Color.Black;
            this.panelAlign.Location = new System.Drawing.Point(12, 12);
            this.panelAlign.Name = "panelAlign";
            this.panelAlign.Size = new System.Drawing.Size(320, 240);
            this.buttonGrow.Location = new System.Drawing.Point(12, 264);
            this.buttonGrow.Name = "buttonGrow";
            this.buttonGrow.Size = new System.Drawing.Size(60, 28);
            this.buttonGrow.Text = "+";
            this.buttonGrow.Click += new System.EventHandler(this.buttonGrow_Click);
            this.buttonShrink.Location = new System.Drawing.Point(12, 298);
            this.buttonShrink.Name = "buttonShrink";
            this.buttonShrink.Size = new System.Drawing.Size(60, 28);
            this.buttonShrink.Text = "-";
            this.buttonShrink.Click += new System.EventHandler(this.buttonShrink_Click);
            this.buttonFat.Location = new System.Drawing.Point(78, 264);
            this.buttonFat.Name = "buttonFat";
            this.buttonFat.Size = new System.Drawing.Size(60, 28);
            this.buttonFat.Text = "Fat";
            this.buttonFat.Click += new System.EventHandler(this.buttonFat_Click);
            this.buttonThin.Location = new System.Drawing.Point(78, 298);
            this.buttonThin.Name = "buttonThin";
            this.buttonThin.Size = new System.Drawing.Size(60, 28);
            this.buttonThin.Text = "Thin";
            this.buttonThin.Click += new System.EventHandler(this.buttonThin_Click);
            this.buttonUp.Location = new System.Drawing.Point(200, 258);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(40, 24);
            this.buttonUp.Text = "Up";
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            this.buttonDown.Location = new System.Drawing.Point(200, 306);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(40, 24);
            this.buttonDown.Text = "Down";
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            this.buttonLeft.Location = new System.Drawing.Point(154, 282);
            this.buttonLeft.Name = "buttonLeft";
            this.buttonLeft.Size = new System.Drawing.Size(40, 24);
            this.buttonLeft.Text = "Left";
            this.buttonLeft.Click += new System.EventHandler(this.buttonLeft_Click);
            this.buttonRight.Location = new System.Drawing.Point(246, 282);
            this.buttonRight.Name = "buttonRight";
            this.buttonRight.Size = new System.Drawing.Size(40, 24);
            this.buttonRight.Text = "Right";
            this.buttonRight.Click += new System.EventHandler(this.buttonRight_Click);
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(257, 340);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 28);
            this.buttonOK.Text = "OK";
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(344, 380);
            this.Controls.Add(this.panelAlign);
            this.Controls.Add(this.buttonGrow);
            this.Controls.Add(this.buttonShrink);
            this.Controls.Add(this.buttonFat);
            this.Controls.Add(this.buttonThin);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.buttonLeft);
            this.Controls.Add(this.buttonRight);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlignForm";
            this.ShowInTaskbar = false;
            this.Text = "Alignment";
            this.Load += new System.EventHandler(this.AlignForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AlignForm_FormClosed);
            this.ResumeLayout(false);
        }

        private unsafe void AlignForm_Load(object sender, EventArgs e)
        {
            Module1.SetAlignWindow(m_hFormHandle, panelAlign.Handle.ToPointer());
            Module1.SetAlignPlayOne(m_hFormHandle);
        }

        private unsafe void AlignForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Module1.CancelAlignWindow(m_hFormHandle);
        }

        private unsafe void buttonGrow_Click(object sender, EventArgs e)
        {
            Module1.SetAlignGrow(m_hFormHandle, true);
        }

        private unsafe void buttonShrink_Click(object sender, EventArgs e)
        {
            Module1.SetAlignGrow(m_hFormHandle, false);
        }

        private unsafe void buttonFat_Click(object sender, EventArgs e)
        {
            Module1.SetAlignFat(m_hFormHandle, true);
        }

        private unsafe void buttonThin_Click(object sender, EventArgs e)
        {
            Module1.SetAlignFat(m_hFormHandle, false);
        }

        private unsafe void buttonUp_Click(object sender, EventArgs e)
        {
            Module1.MoveAlign(m_hFormHandle, 0f, -0.01f);
        }

        private unsafe void buttonDown_Click(object sender, EventArgs e)
        {
            Module1.MoveAlign(m_hFormHandle, 0f, 0.01f);
        }

        private unsafe void buttonLeft_Click(object sender, EventArgs e)
        {
            Module1.MoveAlign(m_hFormHandle, -0.01f, 0f);
        }

        private unsafe void buttonRight_Click(object sender, EventArgs e)
        {
            Module1.MoveAlign(m_hFormHandle, 0.01f, 0f);
        }
    }
}
